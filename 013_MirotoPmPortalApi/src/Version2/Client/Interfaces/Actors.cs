/*
 * Response shapes for an actor listing: Actors carries a count and its items, each item an actor
 * id plus an identity with name, last name and number.
 */
using System.Collections.Generic;
using ServiceStack;



namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	public class ActorsListItemIdentity
	{
		public string name { get; set; }
		public string lastName { get; set; }
		public string number { get; set; }
	}

	public class ActorsListItem
	{
		public string id { get; set; }
		public ActorsListItemIdentity identity { get; set; }
	}

	public class Actors
	{
		public int count { get; set; }
		public List<ActorsListItem> items { get; set; }
	}
}
