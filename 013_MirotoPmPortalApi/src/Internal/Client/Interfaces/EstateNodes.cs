/*
 * Search response for estate nodes: the matching nodes, a count per filter type, errors, a message
 * and the selected filter type. quantity is a long total, and two flags mark it as more than the
 * stated number or as an approximation.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public class EstateNodesEntitySearchMessage
	{
		/// <summary>
		/// A single string despite the plural name.
		/// </summary>
		public string messages { get; set; }
	}

    public class EstateNodesEntitySearchError
    {
        public string reportNumber { get; set; }
        public string message { get; set; }
        public string messageAddress { get; set; }
    }

    public class EstateNodeSearchFilterTypes
    {
        public string referenceName { get; set; }
        public string displayName { get; set; }
        public int quantity { get; set; }
    }

    public class EstateNodeEntity
    {
        public string id { get; set; }
        public string displayName { get; set; }
        public string referenceName { get; set; }
    }

    public class EstateNodes
    {
        public List<EstateNode> nodes { get; set; }
        public List<EstateNodeSearchFilterTypes> filtertypes { get; set; }
        public List<EstateNodesEntitySearchError> errors { get; set; }
        public EstateNodesEntitySearchMessage message { get; set; }
        public string selectedFilterType { get; set; }
        public long quantity { get; set; }
        public bool numberIsMoreThan { get; set; }
        public bool numberIsApproximation { get; set; }
    }
}
