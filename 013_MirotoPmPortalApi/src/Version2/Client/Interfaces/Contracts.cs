/*
 * Contract list: a count and the items, held as separate fields.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class Contracts
    {
        public int count { get; set; }
        public System.Collections.Generic.List<ContractsListItem> items { get; set; }
    }
}
