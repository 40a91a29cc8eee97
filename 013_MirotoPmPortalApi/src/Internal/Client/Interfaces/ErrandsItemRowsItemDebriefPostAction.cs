/*
 * Action part of a row debrief: string ids for the node action, its class, type, price and group,
 * plus a reason type and a note. realCost and date are nullable, so each may be omitted.
 */
using System;
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public class ErrandsItemRowsItemDebriefPostAction
    {
		public string nodeActionId { get; set; }
        public string nodeClassActionId { get; set; }
        public string nodeClassActionTypeId { get; set; }
        public string nodeClassActionPriceId { get; set; }
        public string nodeClassActionGroupId { get; set; }
        public string reasonTypeId { get; set; }
        public decimal? realCost { get; set; }
        public DateTime? date { get; set; }
        public string note { get; set; }
	}
}
