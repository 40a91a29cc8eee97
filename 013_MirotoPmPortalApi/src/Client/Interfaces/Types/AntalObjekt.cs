/*
 * Holds two int counts; a new instance holds zero for both, never null.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class AntalObjekt
    {
        public int AntalLägenheter { get; set; }

        public int AntalLedigaLägenheter { get; set; }
    }
}
