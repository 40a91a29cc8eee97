/*
 * Data type for a termination type: reference name, label and an optional Borttagen timestamp.
 */
using System;

namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class AvtalUppsägningTyp
    {
        public string Referensnamn { get; set; }
        public DateTime? Borttagen { get; set; }
        public string Beteckning { get; set; }
    }
}
