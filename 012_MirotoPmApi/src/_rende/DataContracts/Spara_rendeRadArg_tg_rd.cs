/*
 * Save argument for the åtgärd of a row, with ChangeNullableInt wrappers for the orsak type,
 * NodÅtgärd, NodKlassÅtgärd, its type and the price-source type, plus an Accepterad date.
 * SkapaFrån maps an ÄrendeRadÅtgärdInfo onto it by reading the id out of each nested object that
 * is present.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeRadArgÅtgärd : IExtensibleDataObject
    {
        [DataMember(EmitDefaultValue = false)]
        public ChangeNullableInt NodÅtgärdOrsakTypId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public ChangeNullableInt NodÅtgärdId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public ChangeNullableInt NodKlassÅtgärdId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public ChangeNullableInt NodKlassÅtgärdTypId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public ChangeNullableInt ÄrendeRadUnderhållPrisKällaTypId { get; set; }

        /// <summary>
        /// Accepterad is serialized even when null, unlike the id wrappers above, and SkapaFrån
        /// never sets it.
        /// </summary>
        [DataMember]
        public ChangeNullableDateTime Accepterad { get; set; }

        /// <summary>
        /// Holds unknown elements from incoming messages so that reserialization keeps them; it is
        /// accessible only through the interface.
        /// </summary>
        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }

        /// <summary>
        /// Returns null for null input. Each wrapper is created regardless, and a missing nested
        /// object gives Värde null. Example: a NodKlassÅtgärd with id 7 and a null NodÅtgärd yield
        /// NodKlassÅtgärdId.Värde 7 and NodÅtgärdId.Värde null.
        /// </summary>
        public static SparaÄrendeRadArgÅtgärd SkapaFrån(ÄrendeRadÅtgärdInfo ärendeRadÅtgärdInfo)
        {
            if (ärendeRadÅtgärdInfo == null)
                return null;
            SparaÄrendeRadArgÅtgärd sparaÄrendeRadArgÅtgärd = new SparaÄrendeRadArgÅtgärd();
            sparaÄrendeRadArgÅtgärd.NodKlassÅtgärdId = new ChangeNullableInt()
            {
                Värde = ärendeRadÅtgärdInfo.NodKlassÅtgärd != null ? new int?(ärendeRadÅtgärdInfo.NodKlassÅtgärd.NodKlassÅtgärdId) : new int?()
            };
            sparaÄrendeRadArgÅtgärd.NodKlassÅtgärdTypId = new ChangeNullableInt()
            {
                Värde = ärendeRadÅtgärdInfo.NodKlassÅtgärdTyp != null ? new int?(ärendeRadÅtgärdInfo.NodKlassÅtgärdTyp.NodKlassÅtgärdTypId) : new int?()
            };
            sparaÄrendeRadArgÅtgärd.NodÅtgärdId = new ChangeNullableInt()
            {
                Värde = ärendeRadÅtgärdInfo.NodÅtgärd != null ? new int?(ärendeRadÅtgärdInfo.NodÅtgärd.NodÅtgärdId) : new int?()
            };
            // Orsak and Priskälla expose nullable ids, which are passed through directly, so a
            // present object with a null id also gives null.
            sparaÄrendeRadArgÅtgärd.NodÅtgärdOrsakTypId = new ChangeNullableInt()
            {
                Värde = ärendeRadÅtgärdInfo.Orsak != null ? ärendeRadÅtgärdInfo.Orsak.NodÅtgärdOrsakTypId : new int?()
            };
            sparaÄrendeRadArgÅtgärd.ÄrendeRadUnderhållPrisKällaTypId = new ChangeNullableInt()
            {
                Värde = ärendeRadÅtgärdInfo.Priskälla != null ? ärendeRadÅtgärdInfo.Priskälla.ÄrendeRadUnderhållPrisKällaTypId : new int?()
            };
            return sparaÄrendeRadArgÅtgärd;
        }
    }
}
