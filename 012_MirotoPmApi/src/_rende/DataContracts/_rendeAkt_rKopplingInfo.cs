/*
 * Pairs an ÄrendeAktörInfo with three status flags and a role id and label, serialized by
 * DataContractSerializer under the shared schema namespace. Each member is written under its exact
 * property name, so renaming a property changes the wire format and breaks existing payloads.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.propertyvendor.example/x1/pm/fastighet/ws/1")]
    public class ÄrendeAktörKopplingInfo
    {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ÄrAktiv { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ÄrAvslutad { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ÄrDirektkopplad { get; set; }
        
        /// <summary>
        /// This is nullable, so the role id can be absent, while the three bool flags above are
        /// always written as true or false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? AktörRollTypId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AktörRollTypBeteckning { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Miroto.Pm.Api.Ärende.DataContracts.ÄrendeAktörInfo Aktör { get; set; }
    }
}
