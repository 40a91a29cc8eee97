/*
 * Latest change recorded for a key: when it happened, who made it, an optional return deadline, a
 * note and the change type.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Fastighetsstruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class NyckelSenasteÄndringInfo
    {
        /// <summary>
        /// Non-nullable, so it is always serialized; an unset value goes out as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime Datum { get; set; }

        [DataMember]
        public string Användarnamn { get; set; }

        [DataMember]
        public string Visningsnamn { get; set; }

        /// <summary>
        /// Nullable, unlike Datum, so a change without a deadline sends nil.
        /// </summary>
        [DataMember]
        public DateTime? ÅterlämnasSenast { get; set; }

        [DataMember]
        public string Notering { get; set; }

        [DataMember]
        public NyckelÄndringTypInfo ÄndringTyp { get; set; }
    }
}
