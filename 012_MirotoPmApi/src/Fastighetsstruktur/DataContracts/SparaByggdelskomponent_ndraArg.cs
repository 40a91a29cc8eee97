/*
 * Change part of a component save request holding only the component id; its contract Name
 * overrides the wire type name.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Fastighetsstruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1", Name = "FastighetFastighetsstrukturService")]
    public class SparaByggdelskomponentÄndraArg
    {
        /// <summary>
        /// An id of 0 is the default and is omitted from the message.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public long ByggdelKomponentId { get; set; }
    }
}
