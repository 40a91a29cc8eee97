/*
 * Requested start and end dates for the saved version, both optional.
 */
using System;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    public class SparaAvtalVersionArgStatus
    {
        public DateTime? ÖnskadAvtalVersionFom { get; set; }

        public DateTime? Tom { get; set; }
    }
}
