/*
 * A note to save; a null GiltigTill or ÄrFlaggad leaves that value unset.
 */
using System;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    public class SparaAvtalVersionArgNotering
    {
        public string Text { get; set; }

        public DateTime? GiltigTill { get; set; }

        public bool? ÄrFlaggad { get; set; }
    }
}
