/*
 * Time amount paired with its unit; value is nullable, so a unit can be sent with no count.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsItemRowsItemPriorityTime
    {
        public ErrandsItemRowsItemPriorityTimeUnit unit { get; set; }
        public int? value { get; set; }
    }
}
