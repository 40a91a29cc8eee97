namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    /// <summary>
    /// Status of a single contract; the same flags and dates as a contract list item's status.
    /// </summary>
    public class ContractsItemStatus : ContractsListItemStatus
    {
    }
}
