/*
 * Market profile of the session actor, built from single parts (housing, household, economy) and
 * arrays (income, education, interests); the market actor id is nullable.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SessionMarknad
    {
        public long? MarknadAktörId { get; set; }

        public SessionMarknadAktörBoende Boende { get; set; }

        public SessionMarknadAktörHushåll Hushåll { get; set; }

        public SessionMarknadAktörEkonomi Ekonomi { get; set; }

        public SessionMarknadAktörInkomst[] Inkomst { get; set; }

        public SessionMarknadAktörUtbildning[] Utbildning { get; set; }

        public SessionMarknadAktörIntresse[] Intresse { get; set; }
    }
}
