/*
 * Errand settings shapes. Each participant class entry ties a node class, a role and an actor to a
 * part with an order and name. It also has an entry id, a reference name and three scope flags for
 * item, row and organisation. System-wide settings are held in a separate type.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class ErrandsSettingsParticipantsClasses
	{
		public List<ErrandsSettingsParticipantsClassesItem> items { get; set; }
	}

	public class ErrandsSettingsParticipantsClassesItem
	{
		public ErrandsNodeClass errandsNodeClass { get; set; }
		public ErrandsParticipantRole role { get; set; }
		public ErrandsActor actor { get; set; }

		public int partOrder { get; set; }
		public string partDisplayName { get; set; }
		public string entryId { get; set; }
		public string entryReferenceName { get; set; }

		public bool item { get; set; }
		public bool row { get; set; }
		public bool organisation { get; set; }
	}

	public class ErrandsSettingsSystem
	{
		/// <summary>
		/// Every system setting is nullable, so an unsent value stays null and can be told apart
		/// from false or 0.
		/// </summary>
		public decimal? daysFinishedTodo { get; set; }
		public bool? accountingRequiredForExternalOrder { get; set; }
		public bool? keyManagementRequiredForOrder { get; set; }
		public bool? priorityRequiredForOrder { get; set; }
		public bool? selectAllConnectedRelations { get; set; }
		public bool? editFinishedSurvey { get; set; }
	}
}
