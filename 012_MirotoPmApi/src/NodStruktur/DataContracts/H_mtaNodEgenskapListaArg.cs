using System;
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.fastighetsdata.example/x1/pm/fastighet/ws/1")]
    public class HämtaNodEgenskapListaArg
    {
        /// <summary>
        /// Not called by DataContractSerializer when it deserializes.
        /// </summary>
        public HämtaNodEgenskapListaArg()
        {
        }

        [DataMember]
        public int NodId { get; set; }

        /// <summary>
        /// Non-nullable, so an omitted element deserializes as DateTime.MinValue rather than null.
        /// </summary>
        [DataMember]
        public DateTime Datum { get; set; }

        /// <summary>
        /// When false, removed properties are left out of the result.
        /// </summary>
        [DataMember]
        public bool VisaBorttagna { get; set; }

        /// <summary>
        /// Om man vill se hela en simulerad nodstruktur
        /// </summary>
        [DataMember]
        public short? SimuleraNodTypId { get; set; }

        /// <summary>
        /// Om man vill se hela en simulerad nodstruktur
        /// </summary>
        [DataMember]
        public DateTime? SimuleraNodFom { get; set; }

        /// <summary>
        /// Om man vill se hela en simulerad nodstruktur
        /// </summary>
        [DataMember]
        public DateTime? SimuleraNodTom { get; set; }

        /// <summary>
        /// Om man vill se hela en simulerad nodstruktur
        /// </summary>
        [DataMember]
        public long? SimuleraNodLänkFrånNodId { get; set; }
    }
}
