/*
 * Balance snapshot for one node's maintenance fund: balance, preliminarily ordered amount and
 * available fund balance.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class UnderhållsFond
    {
        public long NodId { get; set; }
        public decimal Saldo { get; set; }
        public decimal PreliminärtBeställtSaldo { get; set; }
        public decimal TillgängligtFondSaldo { get; set; }
    }
}
