/*
 * Save argument for one åtgärd part: Id and NodKlassÅtgärdDelTypId wrappers that are always
 * serialized, and a Borttagen wrapper field left out when null.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;


namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeRadArgÅtgärdDel : IExtensibleDataObject
    {
        [DataMember] public ChangeNullableInt Id { get; set; }

        [DataMember] public ChangeNullableInt NodKlassÅtgärdDelTypId { get; set; }

        /// <summary>
        /// Borttagen is a public field, not a property; the serializer handles both kinds.
        /// </summary>
        [DataMember(EmitDefaultValue = false)] public ChangeNullableDateTime Borttagen;

        #region IExtensibleDataObject
        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
        #endregion
    }
}
