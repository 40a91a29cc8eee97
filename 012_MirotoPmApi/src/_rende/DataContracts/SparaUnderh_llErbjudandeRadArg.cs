/*
 * Save argument for one UnderhållErbjudande row: an Id wrapper that is always serialized and an
 * Accepterad wrapper that is left out when null.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class SparaUnderhållErbjudandeRadArg : IExtensibleDataObject
    {
        /// <summary>
        /// Accepterad is a public field rather than a property; DataMember serializes both kinds
        /// the same way.
        /// </summary>
        [DataMember(EmitDefaultValue = false)] public ChangeNullableDateTime Accepterad;
        [DataMember] public ChangeNullableInt Id { get; set; }

        #region IExtensibleDataObject
        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
        #endregion
    }
}
