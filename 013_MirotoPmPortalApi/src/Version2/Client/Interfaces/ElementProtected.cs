/*
 * One node of an element tree: an id, a type string, optional removed and temporary times, and
 * five optional parts, of which only section and group can hold children. Child, Find and
 * CleanUpAsync reach down through section first and group second. Export copies everything except
 * removed and temporary into an Element.
 */
using Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types;
using System;
using System.Threading.Tasks;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class ElementProtected : IElement, IElementTypeSetter, IElementTemporarySetter, IElementRemovedSetter
    {
        public ElementProtected(string type) => this.type = type;

        public virtual IElement Child(string id)
        {
            // A section that exists but whose Child returns null still falls through to the group.
            return section?.Child(id) ?? group?.Child(id);
        }


        public virtual ElementFindResult Find(IElement parent, string id)
        {
            // A null id matches at once, so Find(parent, null) returns this node without searching
            // its children.
            if (this.id == id || id == null) {
                return new ElementFindResult(parent, this);
            } else {
                var result = section?.Find(this, id) ?? group?.Find(this, id);
                // Every level of a successful search adds itself here on the way back up.
                result?.AddPath(this);
                return result;
            }
        }

        public async Task CleanUpAsync()
        {
            if (section != null)
                await section.CleanUpAsync();
            if (group != null)
                await group.CleanUpAsync();
        }

        public Element Export() => new Element {
            id = id,
            type = type,
            section = section?.Export(),
            group = group?.Export(),
            heading = heading?.Export(),
            text = text?.Export(),
            input = input?.Export()
        };

        
        public string id { get; set; }
        public string type { get; set; }
        public DateTime? removed { get; set; }
        public DateTime? temporary { get; set; }

        public SectionElementProtected section { get; set; }
        public GroupElementProtected group { get; set; }
        public HeadingElementProtected heading { get; set; }
        public TextElementProtected text { get; set; }
        public InputElementProtected input { get; set; }
    }
}
