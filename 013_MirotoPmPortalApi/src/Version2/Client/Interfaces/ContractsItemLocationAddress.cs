namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    /// <summary>
    /// Address of a single contract's object; the same shape as a contract list item's address.
    /// </summary>
    public class ContractsItemLocationAddress : ContractsListItemLocationAddress
    {
    }
}
