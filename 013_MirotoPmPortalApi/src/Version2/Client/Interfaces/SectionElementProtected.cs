/*
 * Section node with a title. Export hides the base Export, so it runs only through a
 * SectionElementProtected reference, and passes a SectionElement holding the title to ExportTo.
 */
using Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class SectionElementProtected : ElementProtectedContainerBase
    {
        public static ElementType Type => new ElementType("section", 0, "Avsnitt");

        public string title { get; set; }

        public new SectionElement Export()
        {
            return this.ExportTo<SectionElement>(new SectionElement { title = title });
        }
    }
}
