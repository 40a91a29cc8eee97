/*
 * One setting, named by Beteckning and SystemName, with its value in a text, decimal or bit slot;
 * null slots are left out, and nothing here limits a setting to one slot.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.PortalApi.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/portalapi/ws/1")]
    public class InställningInfo
    {
        #region Properties
        [DataMember(EmitDefaultValue = false)]
        public String Beteckning { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public String SystemName { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public String Textvärde { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public Decimal? Talvärde { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public Boolean? Bitvärde { get; set; }
        #endregion
    }
}
