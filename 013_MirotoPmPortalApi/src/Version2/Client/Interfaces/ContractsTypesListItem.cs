/*
 * One contract type, made up of its id and display name.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

// ReSharper disable InconsistentNaming

public class ContractsTypesListItem
{
    public string id { get; set; }
    public string displayName { get; set; }
}
