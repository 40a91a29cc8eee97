/*
 * ContractAdministratorsItemGet is sent as GET to /v2/contracts/administrators and is typed to
 * return raw bytes. ContractAdministrators is a separate count-plus-items list of id and name.
 */
using System.Collections.Generic;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	[Route("/v2/contracts/administrators", "GET, OPTIONS")]
	public class ContractAdministratorsItemGet : IReturn<byte[]>
	{
		public string id { get; set; }
	}

	public class ContractAdministrators
	{
		public int count { get; set; }
		public List<ContractAdministratorsListItem> items { get; set; }
	}

	public class ContractAdministratorsListItem
	{
		public string id { get; set; }
		public string name { get; set; }
	}
}
