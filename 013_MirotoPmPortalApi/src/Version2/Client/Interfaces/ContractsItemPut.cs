/*
 * Full update of one contract: ContractsItemPut is sent as PUT to /v2/contracts/{id}, with the id
 * property filling the route placeholder. Its body reuses the Post-side participant, status,
 * object, actor and note shapes, and the reply is typed as ContractsItemPostResult.
 */
using ServiceStack;
using System;
using System.Collections.Generic;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	[Route("/v2/contracts/{id}", "PUT, OPTIONS")]
	public class ContractsItemPut : IReturn<ContractsItemPostResult>
	{
		public string id { get; set; }
		public string type { get; set; }
		public List<ContractsItemPostParticipantItem> participants { get; set; }
		public ContractsItemPostStatus status { get; set; }

		//DEPRECATED
		[Obsolete("invoiceNotificationMethod is deprecated, please use ledgerNoteDeliveryMethod instead. Sunset is 2024-01-31")]
		public ContractsItemPutLedgerNoteDeliveryMethod invoiceNotificationMethod { get; set; }

		/// <summary>
		/// Takes over from the obsolete invoiceNotificationMethod; both use the same
		/// ContractsItemPutLedgerNoteDeliveryMethod type, so only the property name differs.
		/// </summary>
		public ContractsItemPutLedgerNoteDeliveryMethod ledgerNoteDeliveryMethod { get; set; }
		public ContractsItemPostPrimaryObject primaryObject { get; set; }
		public List<ContractsItemPostActorsItem> customers { get; set; }
		public List<ContractsItemPostNotesItem> notes { get; set; }
	}
}
