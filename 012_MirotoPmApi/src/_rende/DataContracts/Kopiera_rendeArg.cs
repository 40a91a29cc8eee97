/*
 * Request contract for copying an Ärende: a source FrånÄrendeId, a target type given by system
 * name, one flag per row part to copy, and an optional RaderAttKopiera array. Every data member
 * uses EmitDefaultValue = false, so false flags, a zero id and null strings or arrays are left out
 * of the message and read back as those same defaults.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class KopieraÄrendeArg : IExtensibleDataObject
    {
        /// <summary>
        /// A FrånÄrendeId of 0 is not written, so the receiver sees it exactly as if the member
        /// were absent.
        /// </summary>
        [DataMember(EmitDefaultValue = false)] public long FrånÄrendeId { get; set; }
        [DataMember(EmitDefaultValue = false)] public string TillÄrendeTypSystemName { get; set; }
        [DataMember(EmitDefaultValue = false)] public bool KopieraÄrendeRadMedia { get; set; }
        [DataMember(EmitDefaultValue = false)] public bool KopieraÄrendeRadAvser { get; set; }
        [DataMember(EmitDefaultValue = false)] public bool KopieraÄrendeRadNoteringar { get; set; }
        [DataMember(EmitDefaultValue = false)] public bool KopieraÄrendeRadDeltagare { get; set; }
        [DataMember(EmitDefaultValue = false)] public bool KopieraÄrendeRadBeskrivning { get; set; }
        [DataMember(EmitDefaultValue = false)] public bool KopieraÄrendeRadDebitering { get; set; }
        [DataMember(EmitDefaultValue = false)] public bool KopieraÄrendeRadÅtgärd { get; set; }
        [DataMember(EmitDefaultValue = false)] public bool KopieraÄrendeRadNyckelHantering { get; set; }
        [DataMember(EmitDefaultValue = false)] public bool KopieraÄrendeRadSpecifikation { get; set; }
        [DataMember(EmitDefaultValue = false)] public bool KopieraÄrendeRadFakturaIngåendeRef { get; set; }
        [DataMember(EmitDefaultValue = false)] public int[] RaderAttKopiera { get; set; }

        #region IExtensibleDataObject
        /// <summary>
        /// Explicit IExtensibleDataObject storage keeps elements this contract does not know during
        /// deserialization and writes them back on reserialization; it is reachable only through
        /// the interface.
        /// </summary>
        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
        #endregion
    }
}
