/*
 * Unit of a maintenance interval, with an id, two names, a description and a nullable Int16 value
 * that can be absent.
 */
using System;
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public class EstateMaintenanceActionItemClassIntervalUnit
    {
        public string id { get; set; }
        public string displayName { get; set; }
        public string referenceName { get; set; }
        public Int16? value { get; set; }
        public string description { get; set; }
    }
}
