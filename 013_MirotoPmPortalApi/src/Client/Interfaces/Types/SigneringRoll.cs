/*
 * One role in Signering.Roller, with an optional SigneringKlar and KrävSigneringAvAntalParter, its
 * SigneringRollTyp, and a List of SigneringPart.
 */
using System;
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SigneringRoll
    {
        public DateTime? SigneringKlar { get; set; }

        public int? KrävSigneringAvAntalParter { get; set; }

        public SigneringRollTyp RollTyp { get; set; }

        public List<SigneringPart> Parter { get; set; }
    }
}
