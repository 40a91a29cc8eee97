/*
 * Plain holder combining a main version guid string, a list of further guids, two id strings, two
 * dates, a notify flag and an address object.
 */
using System;
using System.Collections.Generic;

namespace Miroto.Pm.Api.Avtal.ServiceContracts
{
    public class SparaEgetAvtalUppsägningArg
    {
        public string AvtalVersionGuid { get; set; }

        public List<string> ÖvrigaAvtalVersionGuid { get; set; }

        public string NyUppsägningId { get; set; }

        public string AvflyttningOrsakId { get; set; }

        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue, whereas TidigareAvflyttningDatum
        /// can be null.
        /// </summary>
        public DateTime AvflyttningsDatum { get; set; }

        public DateTime? TidigareAvflyttningDatum { get; set; }

        public bool NotifieraAktuellAnvändare { get; set; }

        public SparaEgetAvtalUppsägningAdress Adress { get; set; }
    }
}
