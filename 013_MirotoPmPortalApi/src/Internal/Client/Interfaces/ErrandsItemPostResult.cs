/*
 * Reply shape declared by both ErrandsItemPost and ErrandsItemSurveyPost, holding the item, row
 * item and company ids.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public class ErrandsItemPostResult
    {
        public string errandsItemId { get; set; }
        public string errandsItemRowsItemId { get; set; }
        public string companyId { get; set; }
    }
}
