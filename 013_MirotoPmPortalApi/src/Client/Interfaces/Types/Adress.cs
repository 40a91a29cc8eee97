/*
 * Plain mutable address record holding a long Id and five string properties, with no validation or
 * behaviour of its own.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class Adress
    {
        public long Id { get; set; }

        public string Gatunamn { get; set; }

        public string Gatuadress { get; set; }

        public string Postnummer { get; set; }

        public string Postort { get; set; }

        public string Land { get; set; }
    }
}
