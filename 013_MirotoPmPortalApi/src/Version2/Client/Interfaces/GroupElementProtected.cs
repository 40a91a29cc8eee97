/*
 * Group node holding a heading. Its Export hides the base Export rather than overriding it, and
 * passes a GroupElement already holding the heading to ExportTo.
 */
using Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class GroupElementProtected : ElementProtectedContainerBase
    {
        public static ElementType Type => new ElementType("group", 0, "Grupp");

        public string heading { get; set; }

        public new GroupElement Export()
        {
            return this.ExportTo<GroupElement>(new GroupElement { heading = heading });
        }
    }
}
