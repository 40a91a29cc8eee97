/*
 * Request arguments made of a nested filter object and four independent boolean Hämta flags. Every
 * member is written, so an unset filter goes out as a nil element and unset flags go out as false.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class HämtaÄrendeinställningArgPrisModell
    {
        [DataMember]
        public HämtaÄrendeinställningArgPrisModellListaFilter HämtaPrisModellListaFilter { get; set; }

        [DataMember]
        public bool HämtaPrisModellTypLista { get; set; }

        [DataMember]
        public bool HämtaPrisModellLista { get; set; }

        [DataMember]
        public bool HämtaAviserasDatumLista { get; set; }

        [DataMember]
        public bool HämtaPrisModellÅtgärdLista { get; set; }
    }
}
