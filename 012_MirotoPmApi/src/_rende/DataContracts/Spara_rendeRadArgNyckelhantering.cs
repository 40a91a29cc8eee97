/*
 * Save argument with two change-wrapped members, which SkapaFrån builds from an
 * ÄrendeRadNyckelhanteringInfo.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeRadArgNyckelhantering : IExtensibleDataObject
    {
        /// <summary>
        /// EmitDefaultValue = false drops a null member from the message, so an unset member
        /// arrives as absent rather than nil.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ChangeNullableInt NyckelhanteringTypId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public ChangeString Notering { get; set; }

        /// <summary>
        /// Keeps elements with no matching member across a deserialize-then-serialize round trip.
        /// </summary>
        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }

        public static SparaÄrendeRadArgNyckelhantering SkapaFrån(ÄrendeRadNyckelhanteringInfo nyckelInfo)
        {
            // Null input gives null rather than an empty argument, so callers must check the
            // result.
            if (nyckelInfo == null)
                return null;
            return new SparaÄrendeRadArgNyckelhantering()
            {
                Notering = nyckelInfo.Notering,
                NyckelhanteringTypId = nyckelInfo.NyckelhanteringTypId
            };
        }
    }
}
