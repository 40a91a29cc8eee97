/*
 * Block in a process definition, placed by nullable left and top. It nests its own connectors,
 * blocks and steps, so blocks can recurse to any depth; parentId and includeId are plain strings.
 */
using Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

// ReSharper disable InconsistentNaming

public class ProcessesDefinitionsItemBlock
{
    public string includeId { get; set; }
    public string parentId { get; set; }
    public string id { get; set; }
    public string displayName { get; set; }
    public int? left { get; set; }
    public int? top { get; set; }
    public ProcessesDefinitionsItemConnector[] connectors { get; set; }
    public ProcessesDefinitionsItemBlock[] blocks { get; set; }
    public ProcessesDefinitionsItemStep[] steps { get; set; }
}
