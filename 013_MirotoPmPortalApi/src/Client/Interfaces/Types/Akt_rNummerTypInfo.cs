/*
 * Pairs a nullable short Id with a Beteckning string, so the Id may be null.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class AktörNummerTypInfo
    {
        public short? Id { get; set; }

        public string Beteckning { get; set; }
    }
}
