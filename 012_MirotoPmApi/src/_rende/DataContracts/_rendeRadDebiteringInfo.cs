/*
 * Billing view of one ärende row. It holds whether to charge and the amount, the price list row,
 * and nullable figures for the earlier billed amount, price, residual value and depreciation.
 */
using Miroto.Pm.WcfContracts.Fastighet;
using Miroto.Pm.Api.Prislista.DataContracts;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = WebService.Namespace)]
    public class ÄrendeRadDebiteringInfo
    {
        [DataMember]
        public bool Debiteras { get; set; }

        [DataMember]
        public decimal DebiteraBelopp { get; set; }

        [DataMember]
        public PrislistaRadInfo Prislista { get; set; }

        [DataMember]
        public decimal? TidigareDebiteratBelopp { get; set; }

        /// <summary>
        /// Pris and Restvärde each have a Beräknat twin, so a stated value and a calculated one
        /// travel side by side. Nothing in this class computes either of them.
        /// </summary>
        [DataMember]
        public decimal? Pris { get; set; }

        [DataMember]
        public decimal? PrisBeräknat { get; set; }

        [DataMember]
        public decimal? Restvärde { get; set; }

        [DataMember]
        public decimal? RestvärdeBeräknat { get; set; }

        [DataMember]
        public decimal? Avskrivning { get; set; }
    }
}
