/*
 * Plain holder of eight optional address strings, from Namn through Postort plus LandsKodId, with
 * no validation or formatting applied here.
 */
namespace Miroto.Pm.Api.Avtal.ServiceContracts
{
    public class SparaEgetAvtalUppsägningAdress
    {
        public string Namn { get; set; }

        public string Attention { get; set; }

        public string CareOf { get; set; }

        public string Adress1 { get; set; }

        public string Adress2 { get; set; }

        public string Postnummer { get; set; }

        public string Postort { get; set; }

        public string LandsKodId { get; set; }
    }
}
