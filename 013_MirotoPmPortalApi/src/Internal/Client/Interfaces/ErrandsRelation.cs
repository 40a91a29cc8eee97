/*
 * Tree of items an errand can relate to: head items at the top, then named children that each hold
 * items and class items.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public class ErrandsRelation
    {
		public List<ErrandsRelationItem> headItems { get; set; }
		public List<ErrandsRelationChild> children { get; set; }
    }

    public class ErrandsRelationChild
    {
        public string displayName { get; set; }
        public List<ErrandsRelationItem> items { get; set; }
        public List<ErrandsRelationItem> classItems { get; set; }
    }

	public class ErrandsRelationItem
	{
		/// <summary>
		/// Read-only id computed from whichever source is set: a node gives "n" plus its id, and a
		/// node class gives "k" plus its id. The node wins when both are set, so a node with id 42
		/// yields "n42". Returns null when neither is set.
		/// </summary>
		public string id
		{
			get
			{
				if (this.node != null)
				{
					return "n" + this.node.id;
				}
				if (this.nodeClass != null)
				{
					return "k" + this.nodeClass.id;
				}
				return null;
			}
		}
		public ErrandsNode node { get; set; }
        public ErrandsNodeClass nodeClass { get; set; }
        public ErrandsDebiting debeting { get; set; }
        public List<ErrandsWarranty> warranties { get; set; }
        public EstateStructureInstallation installation { get; set; }
        
	}
}
