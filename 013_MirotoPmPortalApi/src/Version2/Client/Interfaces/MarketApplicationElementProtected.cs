#define CLIENT
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

#if SERVER
using System.ComponentModel.DataAnnotations;
#endif

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	public class MarketApplicationElementProtected {
		public const string StorageType = "marketApplicationElement";

		public MarketApplicationElementProtected() {
			this.views = new Dictionary<string, ViewElementProtected>();
		}

		public Dictionary<string, ViewElementProtected> views { get; set; }

		public async Task CleanUpAsync() {
			foreach (var view in this.views?.ToList() ?? Enumerable.Empty<KeyValuePair<string, ViewElementProtected>>()) {
				if (view.Value.temporary < DateTime.UtcNow.AddMinutes(-20)) {
					this.views.Remove(view.Key);
				} else {
					await view.Value.CleanUpAsync();
				}
			}
		}

		public bool ViewHasActiveElement(string type) {
			return this.views != null && this.views
				.Where(m => m.Value.temporary == null && m.Value.removed == null && m.Key == type)
				.Any(m => m.Value.elements.Any(e => e.removed == null));
		}
	}
}
