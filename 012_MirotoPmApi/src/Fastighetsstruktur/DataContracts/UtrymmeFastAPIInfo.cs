using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Fastighetsstruktur.DataContracts {
    /// <summary>
    /// Rooms carry only LOA, BOA and BRA, and not the wider set of area figures that properties and
    /// buildings have.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class UtrymmeFastAPIInfo {
        ///Id i Miroto
        [DataMember]
        public long Id { get; set; }
        /// Objektsnummer (Objektets FMID)
        [DataMember]
        public string ObjektNummer { get; set; }
        /// Utrymmesnummer (Mirotos fördefinierade namn)
        [DataMember]
        public string Utrymme { get; set; }
        /// Kod för denna utrymmetyps enligt FastAPI
        [DataMember]
        public string UtrymmeTypKodFastAPI { get; set; }
        /// Skapades datum
        [DataMember]
        public DateTime? SkapadDatum { get; set; }
        /// Skapades av
        [DataMember]
        public string SkapadAv { get; set; }
        /// Senast ändrades datum
        [DataMember]
        public DateTime? AndradDatum { get; set; }
        /// Senast ändrades av
        [DataMember]
        public string AndradAv { get; set; }
        /// Lokalarea
        [DataMember]
        public decimal? LOA { get; set; }
        /// Boarea
        [DataMember]
        public decimal? BOA { get; set; }
        /// Bruksarea
        [DataMember]
        public decimal? BRA { get; set; }
        /// ETag för denna post, dvs last updated datum
        [DataMember]
        public string ETag { get; set; }

        /// Giltigt från
        [DataMember]
        public DateTime Fom { get; set; }

        /// Giltigt till
        [DataMember]
        public DateTime Tom { get; set; }
        /// Rum/Lägenhets-Nr, ett alternativ till utrymmesnummer i Miroto eller ett komplement
        [DataMember]
        public string RumsNr { get; set; }
        /// Guid som finns för denna post i backoffice (eller genereras upp om ingen finns i Backoffice)
        [DataMember]
        public string Guid { get; set; }


    }
}
