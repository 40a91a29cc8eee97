/*
 * Contract status as four separate flags plus nullable start, end and cancellation dates; nothing
 * in this type ties the flags to the dates.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class ContractsListItemStatus
    {
        public bool signing { get; set; }
        public bool future { get; set; }
        public bool active { get; set; }
        public bool expired { get; set; }
        public System.Nullable<System.DateTime> startDate { get; set; }
        public System.Nullable<System.DateTime> endDate { get; set; }
        public System.Nullable<System.DateTime> cancelledDate { get; set; }
    }
}
