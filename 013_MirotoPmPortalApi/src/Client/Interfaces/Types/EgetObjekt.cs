/*
 * Record of one object with string descriptors, a nullable ByggnadId and Yta, a nested Adress, a
 * Planlösning array and a List of Egenskap.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class EgetObjekt
    {
        public long Id { get; set; }

        public string Nummer { get; set; }

        public string Beteckning { get; set; }

        public string Typ { get; set; }

        public string Klass { get; set; }

        public string Grupp { get; set; }

        public string Storlek { get; set; }

        public string Område { get; set; }

        public long? ByggnadId { get; set; }

        public string Husvärdanvändarnamn { get; set; }

        public decimal? Yta { get; set; }

        public Planlösning[] Planlösningar { get; set; }

        /// <summary>
        /// Unlike the Planlösningar array, this is a List, so items can be added or removed in
        /// place.
        /// </summary>
        public List<Egenskap> Egenskaper { get; set; }

        public Adress Adress { get; set; }
    }
}
