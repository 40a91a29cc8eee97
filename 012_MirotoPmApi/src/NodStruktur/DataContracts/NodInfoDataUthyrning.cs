/*
 * Node info about letting: process id, letting-place fields, a set of dates, notes and nested
 * vacancy and area data. No member sets EmitDefaultValue, so null strings, dates and nested
 * objects are written as nil elements.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class NodInfoDataUthyrning
    {
        /// <summary>
        /// Non-nullable int, so it is always written and reads as 0 when the sender leaves it out.
        /// </summary>
        [DataMember]
        public int UthyrningProcessId { get; set; }
        [DataMember]
        public string UthyrningsPlatsBeteckning { get; set; }
        [DataMember]
        public string UthyrningsPlatsSystemName { get; set; }
        /// <summary>
        /// The four dates are nullable and independent; this contract enforces no order among them.
        /// </summary>
        [DataMember]
        public DateTime? LedigFom { get; set; }
        [DataMember]
        public DateTime? UppsägningsDatum { get; set; }
        [DataMember]
        public DateTime? PubliceringsDatum { get; set; }
        [DataMember]
        public DateTime? KundFlyttar { get; set; }
        [DataMember]
        public string Notering { get; set; }
        [DataMember]
        public string Visningsnotering { get; set; }
        /// <summary>
        /// UthyrningsPlatsFinns and KanReturneras are plain bools that default to false when
        /// absent.
        /// </summary>
        [DataMember]
        public bool UthyrningsPlatsFinns { get; set; }
        [DataMember]
        public string ObjektUthyrningNotering { get; set; }
        /// <summary>
        /// Nested contract; null is sent as nil rather than as an empty object.
        /// </summary>
        [DataMember]
        public NodInfoDataUthyrningLedig VidLedig { get; set; }
        [DataMember]
        public bool KanReturneras { get; set; }
        [DataMember]
        public string ExternReferens { get; set; }
        [DataMember]
        public NodInfoDataOmråde Område { get; set; }
    }
}
