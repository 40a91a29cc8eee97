/*
 * One contract in Contracts.items, with ids, number, a report flag and nested type, status,
 * pricing and primary-object parts.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class ContractsListItem
    {
        public string id { get; set; }
        public string localId { get; set; }
        public string number { get; set; }
        public bool report { get; set; }
        public ContractsListItemType type { get; set; }
        public ContractsListItemStatus status { get; set; }
        public ContractsListItemPricing pricing { get; set; }
        public ContractsListItemObject primaryObject { get; set; }
    }
}
