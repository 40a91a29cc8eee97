/*
 * Full node class contract. It contains ids, texts, ordering, display and icon fields, plus
 * optional nested node type, group, selectability and usage-type objects. It also lists time point
 * types from the Ärende contracts.
 */
using Miroto.Pm.Api.Ärende.DataContracts;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.propertysoft.example/x1/pm/fastighet/ws/1")]
    public class NodKlassInfo
    {
        [DataMember]
        public int? NodKlassId { get; set; }

        [DataMember]
        public string Beteckning { get; set; }

        [DataMember]
        public string Kod { get; set; }

        [DataMember]
        public bool Borttagen { get; set; }

        [DataMember]
        public string Kortbeteckning { get; set; }

        [DataMember]
        public int? EntitetikonId { get; set; }

        [DataMember]
        public string EntitetikonStorlekResursnamn { get; set; }

        /// <summary>
        /// Non-nullable long, while NodKlassGruppEnkelInfo.EntitetId is long?, so a missing value
        /// here reads as 0.
        /// </summary>
        [DataMember]
        public long EntitetId { get; set; }

        [DataMember]
        public int Ordning { get; set; }

        [DataMember]
        public int? StandardEntitetkonfigurationId { get; set; }

        [DataMember]
        public string SystemName { get; set; }

        [DataMember]
        public string ApiNamn { get; set; }

        [DataMember]
        public string ExternBeteckning { get; set; }

        [DataMember]
        public string SkapaBeteckning { get; set; }

        [DataMember]
        public bool? VisaExternt { get; set; }

        /// <summary>
        /// Both the raw NodTypId and the optional NodTyp object below are carried, and nothing here
        /// keeps them consistent.
        /// </summary>
        [DataMember]
        public short NodTypId { get; set; }

        [DataMember]
        public int? NodKlassGruppId { get; set; }

        /// <summary>
        /// EmitDefaultValue = false drops the element from the output when the reference is null.
        /// On reading, an absent element leaves the property null, so the round trip is unchanged.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public NodTypEnkelInfo NodTyp { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public NodKlassGruppEnkelInfo Grupp { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public NodKlassValbarInfo NodKlassValbar { get; set; }

        /// <summary>
        /// Nullable, so a class can be sent without a start node.
        /// </summary>
        [DataMember]
        public long? StartNodId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public NodKlassAnvändningTypInfo NodKlassAnvändningTyp { get; set; }


        /// <summary>
        /// Not marked EmitDefaultValue = false, so a null array is still written as an explicit nil
        /// element.
        /// </summary>
        [DataMember]
        public ÄrendeKlassTidpunktTypInfo[] ÄrendeKlassTidpunktLista { get; set; }

        [DataMember]
        public string IkonText { get; set; }

        [DataMember]
        public int? StandardEnhetId { get; set; }
        [DataMember]
        public string StandardEnhetBeteckning { get; set; }
        [DataMember]
        public string StandardEnhetEtikett { get; set; }

        public override string ToString()
        {
            // Returns Beteckning only, which is null when no designation was set.
            return Beteckning;
        }
    }

}
