/*
 * Data contract row linking a Nod to an Avtal version and its Uppsägning, plus optional Uthyrning
 * process and system details. Non-nullable DateTime members always carry a value, while the
 * nullable ones may be null.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    using Miroto.Pm.Api.Core;

    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class UppsagningKoppladeUppsagdaAvtal
    {
        /// <summary>
        /// DataContractSerializer does not run constructors when it deserializes, so code placed
        /// here would not run for received objects.
        /// </summary>
        public UppsagningKoppladeUppsagdaAvtal()
        {
        }

        [DataMember]
        public long NodId { get; set; }

        [DataMember]
        public string NodNummer { get; set; }

        [DataMember]
        public string NodBeteckning { get; set; }

        [DataMember]
        public string AvtalNummer { get; set; }

        [DataMember]
        public long AvtalVersionId { get; set; }

        [DataMember]
        public string AvtalVersionNummer { get; set; }

        [DataMember]
        public string AvtalTyp { get; set; }

        [DataMember]
        public DateTime AvtalVersionFom { get; set; }

        [DataMember]
        public DateTime AvtalVersionTom { get; set; }

        [DataMember]
        public DateTime AvtalUppsägningSkapad { get; set; }

        /// <summary>
        /// AvtalUppsägningSkapad is required but AvtalUppsägningsDatum is nullable, so a row can
        /// exist without the latter date.
        /// </summary>
        [DataMember]
        public DateTime? AvtalUppsägningsDatum { get; set; }

        [DataMember]
        public bool ÄrHuvudUppsägning { get; set; }

        [DataMember]
        public int? UthyrningProcessId { get; set; }

        [DataMember]
        public DateTime? UthyrningProcessPublicera { get; set; }

        [DataMember]
        public string UthyrningProcessNotering { get; set; }

        [DataMember]
        public string UthyrningSystemBeteckning { get; set; }

        [DataMember]
        public bool UthyrningSystemÅngraPubliceradUppsägning { get; set; }
    }
}
