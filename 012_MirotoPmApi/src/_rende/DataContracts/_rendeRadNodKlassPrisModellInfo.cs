/*
 * Read model for the price model on one case row. It holds the selected steering, price and
 * customer price ids, group and type labels, the entered, charged and calculated amounts, discount
 * data and signing state. SparaÄrendeRadArgPrisModell.SkapaFrån turns it into a save argument but
 * copies only part of it.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadNodKlassPrisModellInfo
    {
        /// <summary>
        /// A non-nullable key that becomes 0 if the sender omits it. SkapaFrån does not carry it
        /// over.
        /// </summary>
        [DataMember]
        public int ÄrendeRadId { get; set; }

        [DataMember]
        public int? NodKlassÅtgärdStyrningId { get; set; }

        [DataMember]
        public int? NodKlassÅtgärdPrisId { get; set; }

        [DataMember]
        public int? NodKlassPrisKundId { get; set; }

        [DataMember]
        public int? NodKlassÅtgärdGruppId { get; set; }

        [DataMember]
        public string NodKlassÅtgärdGruppBeteckning { get; set; }
        
        [DataMember]
        public int? NodKlassÅtgärdTypId { get; set; }

        [DataMember]
        public int? NodKlassGruppId { get; set; }
        
        [DataMember]
        public int? NodKlassId { get; set; }

        [DataMember]
        public int? NodKlassÅtgärdId { get; set; }
        
        [DataMember]
        public string NodKlassÅtgärdTypBeteckning { get; set; }

        [DataMember]
        public string NodklassÅtgärdPrisBeteckning { get; set; }

        // Pris för artikeln
        [DataMember]
        public decimal? Pris { get; set; }

        // Debiterat pris för artikeln
        [DataMember]
        public decimal? DebiterasPris { get; set; }

        // Kalkylerat pris
        [DataMember]
        public decimal? UträknatPris { get; set; }

        [DataMember]
        public bool Debiteras { get; set; }

        /// <summary>
        /// SkapaFrån reads none of the computed amounts from here down to RabattBelopp, except
        /// RestVärdeAttDebitera.
        /// </summary>
        [DataMember]
        public decimal? PrisBeräknat { get; set; }

        [DataMember]
        public decimal? RestvärdeBeräknat { get; set; }

        [DataMember]
        public decimal? RabattBeräknat { get; set; }

        /// <summary>
        /// SkapaFrån copies this into the save argument's RestVärde, not into a member of the same
        /// name.
        /// </summary>
        [DataMember]
        public decimal? RestVärdeAttDebitera { get; set; }

        [DataMember]
        public decimal? DebiteratRestVärde { get; set; }

        [DataMember]
        public decimal? RabattBelopp { get; set; }

        [DataMember]
        public DateTime? RabattFom { get; set; }

        [DataMember]
        public DateTime? RabattTom { get; set; }

        [DataMember]
        public DateTime? AviserasFom { get; set; }

        /// <summary>
        /// SkapaFrån copies this, along with Debiteras and AviserasFom, into the save argument's
        /// change wrappers.
        /// </summary>
        [DataMember]
        public bool KräverSignatur { get; set; }

        [DataMember]
        public short UndertecknadStatus { get; set; }
    }
}
