/*
 * Holds a non-nullable decimal Belopp with an optional Fom date; PrisDel.Pris holds an array of
 * these.
 */
using System;

namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class Pris
    {
        public decimal Belopp { get; set; }

        public DateTime? Fom { get; set; }
    }
}
