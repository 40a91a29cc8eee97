#pragma warning disable CS1591
using Miroto.Pm.Api.Core;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class ImportAvtalVersionBetalningArg
    {
        /// <summary>
        /// These two are public fields, not properties; the serializer still includes them because
        /// each carries DataMember.
        /// </summary>
        [DataMember]
        public string BetalningMedgivandeLoggTypAktiveradSystemName;
        [DataMember]
        public string BetalningMedgivandeLoggTypmakuleradSystemName;

        [DataMember]
        public string Clearingnummer { get; set; }
        [DataMember]
        public string Kontonummer { get; set; }
        [DataMember]
        public string Bankgironummer { get; set; }
        [DataMember]
        public string KontoinnehavarePersonnummer { get; set; }
        [DataMember]
        public string KontoinnehavareOrganisationsnummer { get; set; }
        [DataMember]
        public string KontoinnehavareNamn { get; set; }
        [DataMember]
        public string ElektronisktMedgivandeNummer { get; set; }
        [DataMember]
        public string Betalarnummer { get; set; }
        [DataMember]
        public string BetalningMedgivandeLoggKällaSystemName { get; set; }
        [DataMember]
        public long EkonomiSerieId { get; set; }
        [DataMember]
        public string Avtalnummer { get; set; }
        [DataMember]
        public string AvtalVersionBetalningTypSystemName { get; set; }
        /// <summary>
        /// Fom is a plain DateTime, so an omitted value arrives as DateTime.MinValue, while Tom and
        /// AvtalVersionBetalningFom arrive as null.
        /// </summary>
        [DataMember]
        public DateTime Fom { get; set; }
        [DataMember]
        public DateTime? Tom { get; set; }
        [DataMember]
        public short? Betaldag { get; set; }
        [DataMember]
        public DateTime? AvtalVersionBetalningFom { get; set; }
    }
}
