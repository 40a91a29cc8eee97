/*
 * List of contract types, with items only and no count.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

// ReSharper disable InconsistentNaming

public class ContractsTypes
{
    public System.Collections.Generic.List<ContractsTypesListItem> items { get; set; }
}
