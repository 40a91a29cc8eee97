using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces;

#if SERVER
using System.Runtime.Remoting;
using System.ComponentModel.DataAnnotations;
#endif

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	public class ElementFindResult {
		private LinkedList<IElement> path;

		public ElementFindResult(IElement parent, IElement element) {
			this.Parent = parent;
			this.Element = element;
			this.path = new LinkedList<IElement>();
			this.path.AddFirst(element);
		}

		public IReadOnlyCollection<IElement> Path => this.path;
		public IElement Parent { get; }
		public IElement Element { get; }

		public void AddPath(IElement element) {
			this.path.AddFirst(element);
		}
	}

	public class ElementProtectedPatch : IElementPatch {
		public ElementProtectedPatch(string path) {
			this.id = path;
		}
		public string id { get; set; }
		public Patch<bool> temporary { get; set; }
		public Patch<bool> removed { get; set; }
		public Patch<string> type { get; set; }
		public string childId { get; set; }
		public Patch<bool> childMoveDown { get; set; }
		public bool childMoveConsiderRemoved { get; set; }
		public ViewElementProtectedPatch view { get; set; }
		public SectionElementProtectedPatch section { get; set; }
		public HeadingElementProtectedPatch heading { get; set; }
		public TextElementProtectedPatch text { get; set; }
		public FieldElementProtectedPatch input { get; set; }
	}

	public class ElementType {

		public ElementType(string id, int order, string displayName) {
			this.id = id;
			this.order = order;
			this.displayName = displayName;
		}

		public string id { get; }
		public int order { get; }
		public string displayName { get; }
	}

	public class ElementValueStorageReference {
		public ElementValueStorageReference() {
		}

		public ElementValueStorageReference(string id) {
			this.id = id;
		}

		public string id { get; set; }

		public override bool Equals(object obj) {
			return (obj as ElementValueStorageReference)?.id == id;
		}

		public override int GetHashCode() {
			return this.id?.GetHashCode() ?? 0;
		}

		public override string ToString() {
			return this.id;
		}
	}

	public abstract class ElementProtectedContainerBase {
		protected ElementProtectedContainerBase() { }

		public List<ElementProtected> elements { get; set; }

		public IElement Child(string id) {
			return this.elements?.FirstOrDefault(i => i.id == id);
		}

		public ElementFindResult Find(IElement parent, string id) {
			return this.elements?.Select(i => i.Find(this as IElement ?? parent, id)).FirstOrDefault(i => i != null);
		}

		public T ExportTo<T>(T export) where T : ElementContainerBase {
			export.elements = this.elements?.Where(i => !i.removed.HasValue && !i.temporary.HasValue).Select(i => i.Export()).ToList();
			return export;
		}

		public async Task CleanUpAsync() {
			foreach (var element in this.elements?.ToList() ?? Enumerable.Empty<ElementProtected>()) {
				if (element.temporary < DateTime.UtcNow.AddMinutes(-20))
					this.elements.Remove(element);
				else
					await element.CleanUpAsync();
			}
		}
	}
}
