/*
 * Addon attached to a step: a type, a nullable enabled flag and order, and a string parameter map;
 * parentId is a plain string.
 */
using System.Collections.Generic;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

// ReSharper disable InconsistentNaming

public class ProcessesDefinitionsItemStepAddon
{
    public string parentId { get; set; }
    public string id { get; set; }
    public bool? enabled { get; set; }
    public string type { get; set; }
    public int? order { get; set; }
    public Dictionary<string, string> parameters { get; set; }
}
