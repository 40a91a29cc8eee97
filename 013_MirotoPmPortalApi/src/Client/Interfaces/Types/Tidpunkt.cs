/*
 * Pairs a SystemName string with a non-nullable DateTime Värde.
 */
using System;

namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class Tidpunkt
    {
        public string SystemName { get; set; }

        public DateTime Värde { get; set; }
    }
}
