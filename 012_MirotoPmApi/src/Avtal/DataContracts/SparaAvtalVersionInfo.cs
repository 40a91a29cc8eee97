/*
 * Holds a string Guid, AvtalVersionNummer and Fom date; it has no data contract attributes.
 */
using System;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    /// <summary>
    /// SparaAvtalVersionInfo
    /// </summary>
    public class SparaAvtalVersionInfo
    {
        public string Guid { get; set; }
        public string AvtalVersionNummer { get; set; }
        public DateTime Fom { get; set; }
    }
}
