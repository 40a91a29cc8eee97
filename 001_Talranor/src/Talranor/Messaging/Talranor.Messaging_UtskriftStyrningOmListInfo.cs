/*
 * Carries one selectable list entry (a nullable integer id, a display name and a flag) as a data
 * contract under a fixed XML namespace, and is also marked for binary serialization.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Talranor.Messaging
{
    /// <summary>
    /// UtskriftStyrningOmListInfo 
    /// </summary>
    [DataContractAttribute(Namespace = "http://schemas.vendor.example/x1/platforms/messaging/ws/1")]
    [Serializable]
    public class UtskriftStyrningOmListInfo
    {

        [DataMemberAttribute()]
        public int? Id { get; set; }
        
        [DataMemberAttribute()]
        public string DisplayName { get; set; }

        [DataMemberAttribute()]
        public bool Selectable { get; set; } 
    }
}
