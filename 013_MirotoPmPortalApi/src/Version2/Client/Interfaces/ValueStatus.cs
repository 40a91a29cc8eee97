/*
 * Value status: nullable changed and confirmed times plus a confirmRequired flag that defaults to
 * false.
 */
using System;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class ValueStatus
    {
        public System.DateTime? changed { get; set; }
        public System.DateTime? confirmed { get; set; }
        public bool confirmRequired { get; set; }
    }
}
