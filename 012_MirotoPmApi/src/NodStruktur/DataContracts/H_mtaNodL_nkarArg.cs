using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    /// <summary>
    /// Argument för att hämta
    /// </summary>
    [DataContract(Namespace = "http://schemas.fastighetsdata.example/x1/pm/fastighet/ws/1")]
    public class HämtaNodLänkarArg
    {
        /// <summary>
        /// Ange ett datum för att i länkdata avgöra om länken har giltighet till detta datum. Skickas detta värde med som null kommer länkar som är aktuella idag hämtas.
        /// </summary>
        [DataMember]
        public DateTime? Datum { get; set; }

        /// <summary>
        /// Om man ska visa länkar med historik. Om Datum är satt kommer inte historik visas
        /// </summary>
        [DataMember]
        public bool VisaHistorik { get; set; }

        /// <summary>
        /// Om man ska visa länkar som är markerade som borttagna
        /// </summary>
        [DataMember]
        public bool VisaBorttagna { get; set; }

        /// <summary>
        /// Ska man ignorera <see cref="Aggregering.NodAggregeringUndantag"/>. Används för att hämta länkstigar som ska realiseras i ärendet.
        /// </summary>
        [DataMember]
        public bool IgnoreraNodAggregeringUndantag { get; set; }

        /// <summary>
        /// Free-text filter on the links.
        /// </summary>
        [DataMember]
        public string Söktext { get; set; }

        /// <summary>
        /// Link types can be filtered both by id and by system name, using either of the two
        /// arrays.
        /// </summary>
        [DataMember]
        public short[] NodLänkTypIdFiltrering { get; set; }

        [DataMember]
        public string[] NodLänkTypSystemNamnFiltrering { get; set; }

        /// <summary>
        /// The two compression flags are independent booleans, and both default to false when
        /// omitted.
        /// </summary>
        [DataMember]
        public bool KomprimeraTidsstyrning { get; set; }

        [DataMember]
        public bool KomprimeraTidsstyrningExklDirektkopplade { get; set; }

        /// <summary>
        /// Passed as free text. No values for it are defined in this contract.
        /// </summary>
        [DataMember]
        public string Visningstyp { get; set; }
    }
}
