/*
 * Contract for one action defined on a node class. It holds a validity range, a type, model,
 * price, interval and parts, and a nested per-node action. Two read-only properties format
 * TidsÅtgång as text with a long or short hours suffix.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.propertysoft.example/x1/pm/fastighet/ws/1")]
    public class NodKlassÅtgärdInfo
    {
        [DataMember]
        public int NodKlassÅtgärdId { get; set; }

        /// <summary>
        /// Fom and Tom are non-nullable DateTime, so an omitted value deserializes as
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public System.DateTime Fom { get; set; }

        [DataMember]
        public System.DateTime Tom { get; set; }

        [DataMember]
        public System.DateTime? Borttagen { get; set; }

        [DataMember]
        public int NodKlassId { get; set; }

        [DataMember]
        public NodKlassEnkelInfo Klass { get; set; }

        [DataMember]
        public string Åtgärdsbeskrivning { get; set; }

        [DataMember]
        public NodKlassÅtgärdTypInfo Typ { get; set; }

        [DataMember]
        public NodKlassÅtgärdStyrningInfo[] Modell { get; set; }

        [DataMember]
        public NodKlassÅtgärdPrisInfo Pris { get; set; }

        [DataMember]
        public NodKlassÅtgärdGruppInfo[] Grupp { get; set; }

        [DataMember]
        public NodKlassAnvändningTypInfo AnvändningTyp { get; set; }

        [DataMember]
        public NodKlassÅtgärdAnvändningTypInfo[] ÅtgärdAnvändningTyp { get; set; }

        [DataMember]
        public NodKlassÅtgärdIntervallInfo Intervall { get; set; }

        [DataMember]
        public NodKlassÅtgärdDelInfo[] Del { get; set; }

        [DataMember]
        public decimal? RestvärdeProcentBeräknat { get; set; }

        /// <summary>
        /// NodÅtgärdInfo in turn holds a NodKlassÅtgärdInfo, so linking two instances to each other
        /// forms a cycle that DataContractSerializer rejects unless reference preservation is on.
        /// </summary>
        [DataMember]
        public NodÅtgärdInfo Åtgärd { get; set; }

        [DataMember]
        public decimal? TidsÅtgång { get; set; }

        /// <summary>
        /// Derived from TidsÅtgång on every read. The empty private setter exists because
        /// DataContractSerializer needs a set accessor on a DataMember property, and it throws away
        /// any incoming value.
        /// </summary>
        [DataMember]
        public string TidsÅtgångOchEnhet
        {
            get
            {
                // A null TidsÅtgång gives an empty string, not null.
                if (TidsÅtgång == null)
                    return string.Empty;

                // Whole numbers use format "0" and others use "0.0". So 2 gives "2 timmar", 1.5
                // gives "1.5 timmar", and 1.04 gives "1.0 timmar". The decimal separator follows
                // the current culture.
                var resultFormat = (TidsÅtgång.Value % 1) == 0 ? "0" : "0.0";
                return $"{TidsÅtgång.Value.ToString(resultFormat)} timmar";
            }

            private set { }
        }

        [DataMember]
        public string TidsÅtgångOchEnhetKort
        {
            // Same formatting rule as TidsÅtgångOchEnhet with the short "tim" suffix, so 2 gives
            // "2 tim". The two getters must be changed together to stay consistent.
            get
            {
                if (TidsÅtgång == null)
                    return string.Empty;

                var resultFormat = (TidsÅtgång.Value % 1) == 0 ? "0" : "0.0";
                return $"{TidsÅtgång.Value.ToString(resultFormat)} tim";
            }

            private set { }
        }
        [DataMember]
        public bool? Enhetspris { get; set; }

        [DataMember]
        public int? IntervallVärdeKompilerad { get; set; }

        [DataMember]
        public TidenhetInfo IntervallTidEnhetKompilerad { get; set; }

        [DataMember]
        public decimal? TotalPrisKompilerad { get; set; }

        [DataMember]
        public decimal? TotalPrisRestvärdeKompilerad { get; set; }
    }

}
