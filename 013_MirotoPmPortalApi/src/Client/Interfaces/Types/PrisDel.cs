/*
 * A named price part with an optional PrisDelFom–PrisDelTom span and an array of Pris entries,
 * each with its own Fom.
 */
using System;

namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class PrisDel
    {
        public string Beteckning { get; set; }

        public DateTime? PrisDelFom { get; set; }

        public DateTime? PrisDelTom { get; set; }

        public string PrisDelTypAnvändningSystemnamn { get; set; }

        public Pris[] Pris { get; set; }
    }
}
