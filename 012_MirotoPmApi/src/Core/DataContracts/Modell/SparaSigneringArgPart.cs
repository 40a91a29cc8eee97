/*
 * Carries the changes to one signing party: an optional party id, a change to its digital-signing
 * setting and changes to its procedures.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaSigneringArgPart
    {
        [DataMember]
        public long? SigneringPartId { get; set; }

        [DataMember]
        public ChangeBool AktörDigitalSignering { get; set; }

        [DataMember]
        public List<SparaSigneringArgPartFörfarande> Förfarande { get; set; }
    }
}
