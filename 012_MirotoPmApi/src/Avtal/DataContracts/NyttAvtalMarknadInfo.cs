/*
 * Plain input describing an avtal by AvtalsGuid, ProduktNr and AvtalsTyp, with its dates, Mpl
 * fields, SkapadAvAktörId, an optional Operation and the MarknadKundInfo entries in Kunder.
 */
using System;
using System.Collections.Generic;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    public class NyttAvtalMarknadInfo
    {
        public string AvtalsGuid { get; set; }
        public string ProduktNr { get; set; }
        public int? AvtalsTyp { get; set; }
        public bool PDFAvtal { get; set; }
        public string Avtalsnotering { get; set; }
        /// <summary>
        /// FOM is a non-nullable DateTime while TOM is nullable, so only the end date may be left
        /// open.
        /// </summary>
        public DateTime FOM { get; set; }
        public string MplNr { get; set; }
        public string MplKod { get; set; }
        public bool MplDir { get; set; }
        public long? SkapadAvAktörId { get; set; }
        public bool AutomatisktAvtal { get; set; }
        public string UthyrningSystemSystemName { get; set; }
        public NyttAvtalOperation? Operation { get; set; }
        public List<MarknadKundInfo> Kunder { get; set; }
        public DateTime? TOM { get; set; }
        public bool? Eleg { get; set; }
    }
}
