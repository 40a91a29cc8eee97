/*
 * Warranty part of a debrief: internal and external ids, fromNodeId, and an optional period from
 * fromDate to toDate.
 */
using System;
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class ErrandsItemRowsItemDebriefPostWarranty
    {
		public string internalId { get; set; }
		public string externalId { get; set; }
		public DateTime? fromDate { get; set; }
		public DateTime? toDate { get; set; }
        public string fromNodeId { get; set; }
	}
}
