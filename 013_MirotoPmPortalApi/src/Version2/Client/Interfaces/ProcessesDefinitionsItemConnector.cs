/*
 * Connector in a definition, positioned by nullable side and distance and drawn along a list of
 * line points. Its target is given by toNone, toConnectorId and toStepId, and each of these is set
 * independently here.
 */
using Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

// ReSharper disable InconsistentNaming

public class ProcessesDefinitionsItemConnector
{
    public string parentId { get; set; }
    public string id { get; set; }
    public string displayName { get; set; }
    public string type { get; set; }
    public bool? start { get; set; }
    public bool toNone { get; set; }
    public string toConnectorId { get; set; }
    public string toStepId { get; set; }
    public int? side { get; set; }
    public int? distance { get; set; }
    public System.Collections.Generic.List<ProcessesDefinitionsItemConnectorLinePoint> line { get; set; }
}
