/*
 * Text templates and four requests on them. The GET uses its own path and takes nodeClassId from
 * the query string. DELETE, PATCH and POST share the single /item path and differ only by HTTP
 * verb, so ServiceStack picks the request type from the method. Each template item holds its text
 * and an actor id, and the list carries a canChange flag.
 */
using System.Collections.Generic;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class EntityTextTemplates
	{
		public List<EntityTextTemplateItem> items { get; set; }
		public bool canChange { get; set; }
	}

	public class EntityTextTemplateItem
	{
		public string id { get; set; }
		public string text { get; set; }
		public string actorId { get; set; }
	}

	[Route("/internal/entity/text/templates/", HttpMethods.Get + ", " + HttpMethods.Options)]
	public class EntityTextTemplatesGet
	{
		public string nodeClassId { get; set; }
	}

	[Route("/internal/entity/text/templates/item", HttpMethods.Delete + ", " + HttpMethods.Options)]
	public class EntityTextTemplatesItemDelete
	{
		public string id { get; set; }
	}

	[Route("/internal/entity/text/templates/item", HttpMethods.Patch + ", " + HttpMethods.Options)]
	public class EntityTextTemplateItemPatch
	{
		public string id { get; set; }
		/// <summary>
		/// Here the text is wrapped in Patch&lt;string&gt;, while the POST body sends it as a plain
		/// string.
		/// </summary>
		public Patch<string> text { get; set; }
	}

	[Route("/internal/entity/text/templates/item", HttpMethods.Post + ", " + HttpMethods.Options)]
	public class EntityTextTemplateItemPost
	{
		public string text { get; set; }
	}
}
