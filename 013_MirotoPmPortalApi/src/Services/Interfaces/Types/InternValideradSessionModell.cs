/*
 * Property-only session models with no logic. InternVerifieradSessionMedKlientModell inherits
 * every member of InternVerifieradSessionModell and adds one string, Klientadress, so it can be
 * passed wherever the base model is expected.
 */
namespace Miroto.Pm.PortalApi.Services.Interfaces.Types
{
    public class InternVerifieradSessionMedKlientModell : InternVerifieradSessionModell
    {
        public string Klientadress { get; set; }
    }
    public class InternVerifieradSessionModell
    {
        public string KontoGuid { get; set; }
        public string Användarnamn { get; set; }
        public string Visningsnamn { get; set; }
        public long LoginLogId { get; set; }
        public string FastighetssystemSessionsnyckel { get; set; }
        public string MarknadssystemSessionsnyckel { get; set; }
        public string SammanslagenSessionsnyckel { get; set; }
        public long GårUtOmSekunder { get; set; }
    }
}
