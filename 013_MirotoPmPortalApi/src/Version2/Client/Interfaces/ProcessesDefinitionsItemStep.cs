/*
 * Step in a process definition, placed by nullable left and top, with a nullable start side and
 * distance. Its parameters are a string map and its addons an array.
 */
using System.Collections.Generic;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

// ReSharper disable InconsistentNaming

public class ProcessesDefinitionsItemStep
{
    public string parentId { get; set; }
    public string id { get; set; }
    public string displayName { get; set; }
    public string externalDisplayName { get; set; }
    public string type { get; set; }
    public int? left { get; set; }
    public int? top { get; set; }
    public int? startSide { get; set; }
    public int? startDistance { get; set; }
    public Dictionary<string, string> parameters { get; set; }

    /// <summary>
    /// Events are keyed by string, so a step holds at most one event per key.
    /// </summary>
    public Dictionary<string, ProcessesDefinitionsItemEvent> events { get; set; }
    public ProcessesDefinitionsItemStepAddon[] addons { get; set; }
}
