using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    /// <summary>
    /// Filter for fetching the price model list. Nullable members and null strings mean the filter
    /// is not applied.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class HämtaÄrendeinställningArgPrisModellListaFilter
    {
        /// <summary>
        /// Filter på lista med NodKlass
        /// </summary>
        [DataMember]
        public string NodKlassIdLista { get; set; }

        /// <summary>
        /// Filter på NodKlassÅtgärdStyrning Id.
        /// </summary>
        [DataMember]
        public int? NodKlassÅtgärdStyrningId { get; set; }

        /// <summary>
        /// Hämta alla nodklassåtgärdpriser som hör till automatstyrningen eller där NodKlassGruppId:t finns med i NodKlassGruppstrukturen ovanför.
        /// </summary>
        [DataMember]
        public int? OmFörälderNodKlassGruppId { get; set; }

        /// <summary>
        /// Filter på ärendklassens system name.
        /// </summary>
        [DataMember]
        public string ÄrendeKlassSystemName { get; set; }

        /// <summary>
        /// Filter på ärendeklass ID.
        /// </summary>
        [DataMember]
        public int? ÄrendeKlassId { get; set; }

        /// <summary>
        /// Filter på inskickad NodKlassÅtgärdTypId 
        /// </summary>
        [DataMember]
        public int? NodKlassÅtgärdTypIdVald { get; set; }

        /// <summary>
        /// Filter på inskickad NodKlassÅtgärdGruppId 
        /// </summary>
        [DataMember]
        public int? NodKlassÅtgärdGruppIdVald { get; set; }

        /// <summary>
        /// Skapa vid ny nod.
        /// </summary>
        [DataMember]
        public bool HämtaSkapaVidNyNod { get; set; }

        /// <summary>
        /// NodKlassÅtgärdAnvändningTyp.SystemName.
        /// </summary>
        [DataMember]
        public string NodKlassÅtgärdAnvändningTypSystemName { get; set; }
    }
}
