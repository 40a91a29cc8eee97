/*
 * A contract with a number and nullable validity dates, listing actors that are each paired with a
 * relation. The relation's isMainActor is a nullable bool, so besides true and false it can be
 * unset.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class ErrandsItemContract
	{
		public string id { get; set; }
		public string number { get; set; }
		public DateTime? validFrom { get; set; }
		public DateTime? validTo { get; set; }
		public List<ErrandsItemContractActor> actors { get; set; }
	}

	public class ErrandsItemContractActor
	{
		public ErrandsActor actor { get; set; }
		public ErrandsItemContractActorRelation relation { get; set; }
	}

	public class ErrandsItemContractActorRelation
	{
		public string displayName { get; set; }
		public string referenceName { get; set; }
		public bool? isMainActor { get; set; }
	}
}
