/*
 * One actor address when saving, keyed by string Id and ApiNamn, holding a whole Adress string
 * alongside co, street, postal and country parts.
 */
namespace Miroto.Pm.Api.Avtal.DataContracts
{
    public class SparaAvtalVersionArgAktörDataKommunikationAdress
    {
        public string Id { get; set; }

        public string ApiNamn { get; set; }

        public string Adress { get; set; }

        public string co { get; set; }

        public string Gatunamn { get; set; }

        public string Gatunummer { get; set; }

        public string PostNummer { get; set; }

        public string PostAdress { get; set; }

        public string Land { get; set; }

    }
}
