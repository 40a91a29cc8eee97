/*
 * Data shapes for a key series: the series item with a number, a count, a return-by date and a
 * list of keys, plus an optional report described only by its MIME type.
 */
using System;
using System.Collections.Generic;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class KeySerieItem
    {
        public string id { get; set; }
        public string displayName { get; set; }
        public string displayNameTypeOfChange { get; set; }
        public string number { get; set; }
        /// <summary>
        /// count and returnedAtTheLatestDate are nullable, so a missing value stays distinct from
        /// zero or a default date.
        /// </summary>
        public int? count { get; set; }
        public DateTime? returnedAtTheLatestDate { get; set; }
        public List<KeySerieKeyItem> keys { get; set; }

        public KeySerieItemReport report { get; set; }
    }

    public class KeySerieKeyItem
    {
        public string displayName { get; set; }
    }


    public class KeySerieItemReport
    {
        public string mimeType { get; set; }
    }
}
