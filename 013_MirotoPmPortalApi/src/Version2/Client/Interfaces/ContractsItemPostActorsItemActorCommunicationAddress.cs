namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    /// <summary>
    /// Communication address of an actor sent with a contract; the same shape as a customer
    /// update's address.
    /// </summary>
    public class ContractsItemPostActorsItemActorCommunicationAddress : CustomersItemPutCommunicationAddress
    {
    }
}
