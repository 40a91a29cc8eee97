/*
 * Installation details in a debrief: model, serie, product and manufacturer id as plain strings,
 * plus a note.
 */
using Miroto.Pm.PortalApi.Version2.Client.Interfaces;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class ErrandsItemRowsItemDebriefPostInstallation
	{
		public string model { get; set; }
		public string serie { get; set; }
		public string note { get; set; }
		public string product { get; set; }
		public string manufacturerId { get; set; }
	}
}
