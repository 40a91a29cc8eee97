/*
 * Middle level of the nesting: SessionMätdataAnläggning holds these, and each one holds an array
 * of SessionMätdata.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SessionMätare
    {
        public string Användning { get; set; }

        public SessionMätdata[] Mätdata { get; set; }

        public string Beteckning { get; set; }
    }
}
