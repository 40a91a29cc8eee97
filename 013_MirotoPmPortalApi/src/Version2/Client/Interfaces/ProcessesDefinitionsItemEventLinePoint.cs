/*
 * Line point of an event, with the same integer left and top as connector points.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

public class ProcessesDefinitionsItemEventLinePoint
{
    public int left { get; set; }
    public int top { get; set; }
}
