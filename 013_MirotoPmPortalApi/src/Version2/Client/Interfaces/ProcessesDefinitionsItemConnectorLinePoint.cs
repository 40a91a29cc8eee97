/*
 * One point of a connector line, as integer left and top.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

// ReSharper disable InconsistentNaming

public class ProcessesDefinitionsItemConnectorLinePoint
{
    public int left { get; set; }
    public int top { get; set; }
}
