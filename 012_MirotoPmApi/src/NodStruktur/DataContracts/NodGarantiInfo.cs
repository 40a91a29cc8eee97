/*
 * Carries one guarantee record attached to a node: validity dates, internal and external
 * responsible actors, manufacturer, a source node and fields about the node it comes from. It also
 * declares a small argument type that holds an actor fetch argument for guarantee requests.
 */
using Miroto.Pm.Api.Aktör.DataContracts;
using System;
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class NodGarantiInfo
    {
        [DataMember]
        public long NodGarantiId { get; set; }

        [DataMember]
        public DateTime? Borttagen { get; set; }

        [DataMember]
        public DateTime? GarantiFom { get; set; }

        [DataMember]
        public DateTime? GarantiTom { get; set; }

        [DataMember]
        public AktörEnkelInfo GarantiansvarigInternt { get; set; }

        [DataMember]
        public AktörEnkelInfo GarantiansvarigExternt { get; set; }

        /// <summary>
        /// Nullable ids here and in FrånNodId are null when there is no value, instead of 0.
        /// </summary>
        [DataMember]
        public long? FöljerNodGarantiId { get; set; }

        [DataMember]
        public long? FrånNodId { get; set; }

        [DataMember]
        public string FrånNodBeteckning { get; set; }

        [DataMember]
        public string FrånNodNodTypBeteckning { get; set; }

        [DataMember]
        public DateTime? FrånNodFom { get; set; }

        [DataMember]
        public string Notering { get; set; }

        [DataMember]
        public bool Ärvd { get; set; }

        [DataMember]
        public bool GarantiTomFrånTillverkare { get; set; }

        [DataMember]
        public TillverkareInfo Tillverkare { get; set; }

        [DataMember]
        public NodInfo Källa { get; set; }

        [DataMember]
        public long? GarantiansvarigAktörId { get; set; }

        [DataMember]
        public AktörNodInfo Garantiansvarig { get; set; }
    }

    /// <summary>
    /// Has no [DataContract] attribute, so the data contract serializer treats it as a plain type
    /// and writes its public read/write properties. The explicit constructor keeps a public
    /// parameterless constructor available.
    /// </summary>
    public class HämtaGarantiArg
    {
        public HämtaGarantiArg()
        {
        }

        public Aktör.DataContracts.HämtaAktörArg HämtaAktör { get; set; }
    }
}
