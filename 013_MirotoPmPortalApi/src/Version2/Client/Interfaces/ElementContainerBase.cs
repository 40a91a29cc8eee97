/*
 * Holds a container's child elements. ExportTo fills it, skipping removed and temporary children.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces {
	public class ElementContainerBase {
		public List<Element> elements { get; set; }
	}
}
