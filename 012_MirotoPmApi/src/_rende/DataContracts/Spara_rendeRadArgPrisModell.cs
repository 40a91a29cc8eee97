/*
 * Describes a price-model change for a case row. Most members are change wrappers marked
 * EmitDefaultValue = false, so a null wrapper is left out of the message entirely. SkapaFrån
 * builds one of these from an ÄrendeRadNodKlassPrisModellInfo read model. The
 * IExtensibleDataObject slot keeps unknown elements through a round trip.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeRadArgPrisModell : IExtensibleDataObject
    {
        [DataMember(EmitDefaultValue = false)]
        public ChangeNullableInt NodKlassÅtgärdId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public ChangeNullableInt NodKlassÅtgärdStyrningId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public ChangeNullableInt NodKlassÅtgärdPrisId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public ChangeNullableInt NodKlassPrisKundId { get; set; }

        /// <summary>
        /// A plain nullable rather than a wrapper. It is omitted from output when null.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int? ÄrendeRadId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public ChangeNullableDecimal Pris { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public ChangeNullableDecimal DebiterasPris { get; set; }

        /// <summary>
        /// RestpriserAttDebitera
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ChangeNullableDecimal RestVärde { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public ChangeBool Debiteras { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public ChangeBool KräverSignatur { get; set; }
        
        /// <summary>
        /// Unlike its neighbours, this member has no EmitDefaultValue = false, so a null wrapper is
        /// still written as a nil element.
        /// </summary>
        [DataMember]
        public ChangeNullableDateTime AviserasFom { get; set; }

        /// <summary>
        /// Används för att hämta rätt pris för historiska aktiviteter.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ChangeNullableLong EkonomiSerieId { get; set; }

        /// <summary>
        /// A plain bool that is always serialized. SkapaFrån never sets it, so objects it builds
        /// carry false.
        /// </summary>
        [DataMember]
        public bool SparaPris { get; set; }
        
        /// <summary>
        /// Hämta/Sätta ExtensiondataObject för framtida versioner.
        /// </summary>
        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }

        /// <summary>
        /// Returns null for null input. Otherwise it copies ids, prices and flags into new
        /// wrappers, creating every wrapper even when the source value is null. For example, a null
        /// Pris gives a non-null ChangeNullableDecimal with Värde null, which is still emitted.
        /// NodKlassPrisKundId, ÄrendeRadId and EkonomiSerieId stay null and are dropped from the
        /// output. RestVärde is taken from RestVärdeAttDebitera.
        /// </summary>
        internal static SparaÄrendeRadArgPrisModell SkapaFrån(ÄrendeRadNodKlassPrisModellInfo prisModellInfo)
        {
            if (prisModellInfo == null) return null;

            return new SparaÄrendeRadArgPrisModell
            {
                NodKlassÅtgärdId = new ChangeNullableInt { Värde = prisModellInfo.NodKlassÅtgärdId },
                NodKlassÅtgärdStyrningId = new ChangeNullableInt { Värde = prisModellInfo.NodKlassÅtgärdStyrningId },
                NodKlassÅtgärdPrisId = new ChangeNullableInt { Värde = prisModellInfo.NodKlassÅtgärdPrisId },

                //Grund
                Pris = new ChangeNullableDecimal { Värde = prisModellInfo.Pris },
                DebiterasPris = new ChangeNullableDecimal { Värde = prisModellInfo.DebiterasPris },
                RestVärde = new ChangeNullableDecimal { Värde = prisModellInfo.RestVärdeAttDebitera },
                
                // Övrigt
                AviserasFom = new ChangeNullableDateTime { Värde = prisModellInfo.AviserasFom },
                Debiteras = new ChangeBool { Värde = prisModellInfo.Debiteras },
                KräverSignatur = new ChangeBool { Värde = prisModellInfo.KräverSignatur },
            };
        }
    }
}
