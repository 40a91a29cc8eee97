/*
 * Holds a long Id with nullable AntalVuxna and AntalBarn counts, so null is not the same as zero.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SessionMarknadAktörHushåll
    {
        public long Id { get; set; }

        public int? AntalVuxna { get; set; }

        public int? AntalBarn { get; set; }
    }
}
