/*
 * Full errand record that aggregates the other errand types: class, status, process, keys,
 * customer connection, relation, participants, rows, notes, history, properties and recurring
 * template. The lists are references, so a list that was not sent is null rather than empty.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class ErrandsItem
	{
		public string id { get; set; }
		public string uid { get; set; }
		public string number { get; set; }
		public string petNote { get; set; }
		public ErrandsActorConnection actorConnection { get; set; }
		public ErrandsItemClass @class { get; set; }
		public ErrandsKeys keys { get; set; }
		public ErrandsItemStatus status { get; set; }
		public ErrandsItemProcess process { get; set; }
		public ErrandsItemCustomerConnection customerConnection { get; set; }
		public ErrandsItemRelation relation { get; set; }
		public List<ErrandsParticipant> participants { get; set; }
		public List<ErrandsItemRowsItem> rows { get; set; }
		public List<ErrandsNote> notes { get; set; }
		public List<ErrandsHistory> history { get; set; }
		public ErrandsItemProperties properties { get; set; }
		public ErrandsTemplateRecurringItem templateRecurring { get; set; }
	}
}
