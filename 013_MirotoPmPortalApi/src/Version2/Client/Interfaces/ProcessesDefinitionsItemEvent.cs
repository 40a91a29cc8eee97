/*
 * Outgoing event of a step, stored in the step's events map. It mirrors the connector's target
 * fields (toNone, toStepId, toConnectorId), side, distance and line, and adds display names and a
 * string parameter map.
 */
using System.Collections.Generic;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

// ReSharper disable InconsistentNaming

public class ProcessesDefinitionsItemEvent
{
    public string displayName { get; set; }
    public string shortDisplayName { get; set; }
    public bool toNone { get; set; }

    public string toStepId { get; set; }

    public string toConnectorId { get; set; }
    public int? side { get; set; }
    public int? distance { get; set; }
    public List<ProcessesDefinitionsItemEventLinePoint> line { get; set; }
    public Dictionary<string, string> parameters { get; set; }
}
