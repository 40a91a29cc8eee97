/*
 * Holds a long Id and three bool? flags, where null differs from an explicit false.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SessionMarknadAktörEkonomi
    {
        public long Id { get; set; }

        public bool? Borgensman { get; set; }

        public bool? Kapital { get; set; }

        public bool? Deposition { get; set; }
    }
}
