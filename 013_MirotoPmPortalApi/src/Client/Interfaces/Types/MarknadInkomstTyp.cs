/*
 * Lookup entry for an income type, shaped like the housing and education types but also linked to
 * its group.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class MarknadInkomstTyp
    {
        public int Id { get; set; }

        public string Beteckning { get; set; }

        public string SystemName { get; set; }

        public MarknadInkomstTypGrupp Grupp { get; set; }
    }
}
