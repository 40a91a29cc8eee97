/*
 * Holds one search hit returned by HämtaKundSökEnkelInfo. It has the ids NodId and KundId, name
 * and number texts, an organisation flag and address parts.
 */
namespace Miroto.Pm.Api.Aktör.DataContracts
{
    using System;
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class KundSökEnkelInfo
    {
        [DataMember]
        public long NodId { get; set; }

        [DataMember]
        public string Visningsnamn { get; set; }

        [DataMember]
        public string Efternamn { get; set; }

        [DataMember]
        public long KundId { get; set; }

        [DataMember]
        public string Kundnummer { get; set; }

        [DataMember]
        public string Namn { get; set; }

        /// <summary>
        /// This is a nullable 16-bit value, so it ranges from -32768 to 32767 or is nil. It is a
        /// different member from the string Nummer below.
        /// </summary>
        [DataMember]
        public Int16? Aktörnummer { get; set; }

        [DataMember]
        public string Nummer { get; set; }

        [DataMember]
        public bool ÄrOrganisation { get; set; }

        [DataMember]
        public string Adress { get; set; }

        [DataMember]
        public string Postnummer { get; set; }

        [DataMember]
        public string Postort { get; set; }

        [DataMember]
        public string Land { get; set; }
    }

}
