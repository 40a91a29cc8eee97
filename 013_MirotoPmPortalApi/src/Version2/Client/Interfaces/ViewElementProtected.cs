using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Talranor;

#if SERVER
using System.ComponentModel.DataAnnotations;
using System.Runtime.Remoting;
#endif

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	public class ViewElementProtected : IElement {
		public static ElementType Type => new ElementType(
			id: "view",
			order: 0,
			displayName: "Vy"
		);

		public ViewElementProtected() {
			this.elements = new List<ElementProtected>();
		}

		public List<ElementProtected> elements { get; set; }

		public IElement Child(string id) {
			return this.elements?.Find(i => i.id == id);
		}

		public ElementFindResult Find(string id) {
			return this.Find(null, id);
		}

		public ElementFindResult Find(IElement parent, string id) {
			if (!String.IsNullOrEmpty(id))
				return this.elements?.Select(i => i.Find(this, id)).FirstOrDefault(i => i != null);
			else
				return new ElementFindResult(parent, this);
		}

		public async Task CleanUpAsync() {
			foreach (var element in this.elements?.ToList() ?? Enumerable.Empty<ElementProtected>()) {
				if (element.temporary < DateTime.UtcNow.AddMinutes(-20))
					this.elements.Remove(element);
				else
					await element.CleanUpAsync();
			}
		}

		public ViewElement Export() {
			return new ViewElement {
				elements = this.elements?.Where(i => !i.removed.HasValue && !i.temporary.HasValue).Select(i => i.Export()).ToList()
			};
		}

		public string id => null;

		public string type => "view";

		public DateTime? removed {
			get;
			set;
		}

		public DateTime? temporary {
			get;
			set;
		}
	}
}
