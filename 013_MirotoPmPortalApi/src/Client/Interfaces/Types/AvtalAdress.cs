/*
 * Address block with two street lines, Careof, Attention, postal fields, Land and an
 * AdressTypSystemnamn string; EgetAvtal.AviAdress holds one.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class AvtalAdress
    {
        public string Careof { get; set; }

        public string Attention { get; set; }

        public string Gatuadress1 { get; set; }

        public string Gatuadress2 { get; set; }

        public string Postnummer { get; set; }

        public string Postort { get; set; }

        public string Land { get; set; }

        public string AdressTypSystemnamn { get; set; }
    }
}
