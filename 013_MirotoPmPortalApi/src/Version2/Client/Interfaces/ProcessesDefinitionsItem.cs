/*
 * Process definition: identity and flags, a use type, and top-level arrays of connectors, blocks
 * and steps. Blocks hold the same three arrays, so a definition forms a tree of nested blocks.
 */
using Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

// ReSharper disable InconsistentNaming

public class ProcessesDefinitionsItem
{
    public string id { get; set; }
    public string displayName { get; set; }
    public string type { get; set; }
    public bool isBlock { get; set; }
    public bool isShared { get; set; }
    public bool isBuiltIn { get; set; }
    public string useType { get; set; }
    public ProcessesDefinitionsItemConnector[] connectors { get; set; }
    public ProcessesDefinitionsItemBlock[] blocks { get; set; }
    public ProcessesDefinitionsItemStep[] steps { get; set; }
}
