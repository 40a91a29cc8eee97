/*
 * Estate node detail: the node itself with its size, address and a list of landlords.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public class EstateNodeItem
    {
        public EstateNode node { get; set; }
        public EstateObjectSize size { get; set; }
        public EstateObjectAddress address { get; set; }
        public List<EstateObjectLandlord> landlords { get; set; }
	}
}
