/*
 * Lookup entry for the group that an income type belongs to.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class MarknadInkomstTypGrupp
    {
        public int Id { get; set; }

        public string Beteckning { get; set; }

        public string SystemName { get; set; }
    }
}
