/*
 * A set of process definitions tagged with a type string and an integer version; version is not
 * nullable, so an unset value is 0.
 */
using System.Collections.Generic;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

// ReSharper disable InconsistentNaming

public class ProcessesDefinitionsSet
{
    public string type { get; set; }
    public int version { get; set; }
    public List<ProcessesDefinitionsItem> definitions { get; set; }
}
