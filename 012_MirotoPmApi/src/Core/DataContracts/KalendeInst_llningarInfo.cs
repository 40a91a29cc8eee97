/*
 * Contract for calendar settings: a booking account and password, server and server version, the
 * last scan time and a decimal Riktning. Unset members are left out of the serialized message.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class KalendeInställningarInfo : IExtensibleDataObject
    {
        [DataMember(EmitDefaultValue = false)]
        public string? BokningsKonto { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string? BokningsLösenord { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public DateTime? SenasteSkanning { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public decimal? Riktning { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string? Server { get; set; }

        /// <summary>
        /// ServerVersion is not nullable, so a value of 0 counts as the default and is not written.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int ServerVersion { get; set; }

        /// <summary>
        /// The explicit implementation keeps ExtensionData off the public surface. The serializer
        /// stores members it does not recognise here and writes them back when the object is
        /// serialized again.
        /// </summary>
        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
    }
}
