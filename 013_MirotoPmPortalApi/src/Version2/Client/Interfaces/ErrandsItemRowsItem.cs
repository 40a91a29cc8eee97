/*
 * One row of an errand: ids, number, primary object, participant list, accounting, status,
 * entity-path list and description. These parts line up with the rows* flags of ErrandsItemGet and
 * with the flags of ErrandsRowsItemGet.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class ErrandsItemRowsItem
    {
        public string id { get; set; }
        public string localId { get; set; }
        public string number { get; set; }
        public ErrandsItemRowsItemObject primaryObject { get; set; }
        public System.Collections.Generic.List<ErrandsItemRowsItemParticipant> participants { get; set; }
        public ErrandsItemRowsItemAccounting accounting { get; set; }
        public ErrandsItemRowsItemStatus status { get; set; }
        public System.Collections.Generic.List<ErrandsItemRowsItemEntityPath> entityPath { get; set; }
        public ErrandsItemRowsItemDescription description { get; set; }
    }
}
