/*
 * Flat view that joins a node class with one of its actions, the action's type and group, its
 * validity dates and an optional interval value with a time-unit designation. Every id is a
 * non-nullable int, so it reads 0 when absent.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class NodKlassÅtgärdMedIntervallInfo
    {
        [DataMember]
        public int NodKlassId { get; set; }

        [DataMember]
        public int NodTypId { get; set; }

        [DataMember]
        public string NodKlassBeteckning { get; set; }

        [DataMember]
        public string NodKlassSystemName { get; set; }

        [DataMember]
        public int NodKlassÅtgärdId { get; set; }

        [DataMember]
        public int NodKlassÅtgärdTypId { get; set; }

        [DataMember]
        public string NodKlassÅtgärdTypBeteckning { get; set; }

        /// <summary>
        /// The three action flags are plain bools that default to false when not sent.
        /// </summary>
        [DataMember]
        public bool AvslutaNod { get; set; }

        [DataMember]
        public bool SkapaNyNod { get; set; }

        [DataMember]
        public bool SkapaVidNyNod { get; set; }

        [DataMember]
        public int NodKlassÅtgärdGruppId { get; set; }

        /// <summary>
        /// The validity dates are nullable, and nothing here requires NodKlassÅtgärdFom to be on or
        /// before NodKlassÅtgärdTom.
        /// </summary>
        [DataMember]
        public DateTime? NodKlassÅtgärdFom { get; set; }

        [DataMember]
        public DateTime? NodKlassÅtgärdTom { get; set; }

        /// <summary>
        /// Nullable, unlike the ids, so a missing interval stays null instead of 0.
        /// </summary>
        [DataMember]
        public int? IntervallVärde { get; set; }

        [DataMember]
        public string TidEnhetBeteckning { get; set; }
    }
}
