/*
 * Holds a long Id, a TypId and three strings; TypId is a non-nullable int, so an unset value reads
 * as 0.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class ByggnadsOmråde
    {
        public long Id { get; set; }

        public string Beteckning { get; set; }

        public int TypId { get; set; }

        public string Typ { get; set; }

        public string Systemnamn { get; set; }
    }
}
