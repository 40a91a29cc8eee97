/*
 * Control settings for a node-class action: the action, its optional group and parent class group,
 * price-part type, signature requirement, interval, time use and price. Two read-only computed
 * strings format TidsåtgångTimmar in hours. They are also DataMembers, so clients get ready-made
 * text and their values are derived on each read.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Ekonomi.DataContracts.Pris;
using Miroto.Pm.Api.Fastighetsstruktur.DataContracts;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    /// <summary>
    /// Klass för datakontrakt NodKlassÅtgärdStyrning.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class NodKlassÅtgärdStyrningInfo
    {
        /// <summary>
        /// Direktåtkomst för NodKlassÅtgärdStyrningId
        /// </summary>
        [DataMember]
        public int NodKlassÅtgärdStyrningId { get; set; }

        /// <summary>
        /// Direktåtkomst för NodKlassÅtgärd
        /// </summary>
        [DataMember]
        public NodKlassÅtgärdInfo NodKlassÅtgärd { get; set; }

        /// <summary>
        /// Direktåtkomst för OmNodKlassÅtgärdGrupp
        /// </summary>
        [DataMember]
        public NodKlassÅtgärdGruppInfo OmNodKlassÅtgärdGrupp { get; set; }

        /// <summary>
        /// Optional parent class group this setting applies to; null is sent as nil.
        /// </summary>
        [DataMember]
        public NodKlassGruppEnkelInfo OmFörälderNodKlassGrupp { get; set; }

        /// <summary>
        /// Direktåtkomst för ObjektIngår
        /// </summary>
        [DataMember]
        public ObjektIngårInfo ObjektIngår { get; set; }

        /// <summary>
        /// The id and the full PrisdelTypInfo are carried separately, and nothing here keeps them
        /// in step.
        /// </summary>
        [DataMember]
        public int? PrisDelTypId { get; set; }

        [DataMember]
        public PrisdelTypInfo PrisdelTyp { get; set; }

        /// <summary>
        /// Nullable bool, so null (not set) is kept apart from false.
        /// </summary>
        [DataMember]
        public bool? KräverSignatur { get; set; }

        [DataMember]
        public int? IntervallVärde { get; set; }

        [DataMember]
        public TidenhetInfo IntervallEnhet { get; set; }

        /// <summary>
        /// Source for TidsÅtgångOchEnhet and TidsÅtgångOchEnhetKort; change this and both strings
        /// change on the next read.
        /// </summary>
        [DataMember]
        public decimal? TidsåtgångTimmar { get; set; }

        /// <summary>
        /// Direktåtkomst för TidsÅtgångOchEnhet
        /// </summary>
        [DataMember]
        public string TidsÅtgångOchEnhet 
        {
            // Recomputed on every read from TidsåtgångTimmar, and returns an empty string when
            // that is null.
            get
            {
                if (TidsåtgångTimmar.HasValue)
                {
                    // A whole number prints with no decimals and anything else with one: 3.00
                    // gives "3 timmar", 2.34 gives "2.3 timmar". The decimal separator follows the
                    // current culture.
                    var format = TidsåtgångTimmar.Value % 1 == 0 ? "0" : "0.0";

                    return TidsåtgångTimmar.Value.ToString(format) + " timmar";
                }

                return string.Empty;
            }
            // The empty private setter lets the serializer assign a value on deserialization while
            // discarding it, so the value always comes from TidsåtgångTimmar.
            private set { }
        }

        /// <summary>
        /// Direktåtkomst för TidsÅtgångOchEnhetKort
        /// </summary>
        [DataMember]
        public string TidsÅtgångOchEnhetKort
        {
            // Same formatting as TidsÅtgångOchEnhet but with the short suffix: 1.5 gives "1.5
            // tim", and null gives an empty string.
            get
            {
                if (TidsåtgångTimmar.HasValue)
                {
                    var format = TidsåtgångTimmar.Value % 1 == 0 ? "0" : "0.0";

                    return TidsåtgångTimmar.Value.ToString(format) + " tim";
                }

                return string.Empty;
            }
            // Discards incoming values just like the long form does.
            private set { }
        }

        /// <summary>
        /// Direktåtkomst för Pris
        /// </summary>
        [DataMember]
        public NodKlassÅtgärdPrisInfo Pris { get; set; }

        [DataMember]
        public bool Borttagen { get; set; }

        /// <summary>
        /// Non-nullable, so it reads 0 when the sender leaves it out.
        /// </summary>
        [DataMember]
        public int NodKlassId { get; set; }

        /// <summary>
        /// Direktåtkomst för GruppFinnsAllaNodKlasser
        /// </summary>
        [DataMember]
        public bool GruppFinnsAllaNodKlasser { get; set; }
    }
}
