/*
 * Lets a caller name a billing interval by either its numeric id or its reference name. Implicit
 * conversions from string and short let either value be assigned straight to a property of this
 * type. Unknown incoming members are kept through IExtensibleDataObject.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    /// <summary>
    /// Innehåller möjlighet att ange referens för debiteringsintervall, antingen med hjälp av ID (AvtalVersionDebteringIntervallId),
    /// eller genom systemnamn (AvtalVersionDebiteringIntervallReferensnamn).
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class AvtalVersionDebiteringIntervallReferens : IExtensibleDataObject
    {
        [DataMember]
        public short? AvtalVersionDebiteringIntervallId { get; set; }

        [DataMember]
        public string AvtalVersionDebiteringIntervallReferensnamn { get; set; }

        /// <summary>
        /// Only the name is set and the id stays null; a null string variable yields an instance
        /// with both members null.
        /// </summary>
        public static implicit operator AvtalVersionDebiteringIntervallReferens(string avtalVersionDebiteringIntervallReferensnamn)
        {
            return new AvtalVersionDebiteringIntervallReferens { AvtalVersionDebiteringIntervallReferensnamn = avtalVersionDebiteringIntervallReferensnamn };
        }

        /// <summary>
        /// Only the id is set, so assigning (short)3 gives an id of 3 and a null name.
        /// </summary>
        public static implicit operator AvtalVersionDebiteringIntervallReferens(short avtalVersionDebiteringIntervallId)
        {
            return new AvtalVersionDebiteringIntervallReferens { AvtalVersionDebiteringIntervallId = avtalVersionDebiteringIntervallId };
        }

        #region Implementering av interface IExtensibleDataObject...

        /// <summary>
        /// Explicit implementation keeps this off the public surface; the serializer parks
        /// unrecognised members here so they survive a round trip.
        /// </summary>
        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }

        #endregion
    }
}
