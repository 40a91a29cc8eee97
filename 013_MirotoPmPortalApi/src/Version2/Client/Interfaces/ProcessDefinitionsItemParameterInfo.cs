/*
 * Key and value strings for one process definition parameter.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

// ReSharper disable InconsistentNaming

public class ProcessDefinitionsItemParameterInfo
{
    public string key { get; set; }
    public string value { get; set; }
}
