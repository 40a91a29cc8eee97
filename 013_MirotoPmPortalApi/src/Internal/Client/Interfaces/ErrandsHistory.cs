/*
 * One history entry: its text, its date and who changed it.
 */
using System;
using System.Xml.Serialization;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class ErrandsHistory
	{
		public string text { get; set; }
		public DateTime date { get; set; }
		public string changedBy { get; set; }
	}
}
