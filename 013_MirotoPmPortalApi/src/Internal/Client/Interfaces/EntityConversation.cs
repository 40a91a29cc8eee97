/*
 * Data shapes for a conversation attached to an entity, plus two errand-conversation requests. An
 * EntityConversation holds its messages, its actors and a set of boolean flags. Each
 * EntityConversationMessage carries its author actor, an array of actors and attached
 * EntityConversationFile entries, whose type is an EntityFileTypeItem. New messages go through
 * ErrandsConversationMessagePost, with files described by ErrandsConversationMessagePostFile. The
 * list of conversation file types is requested by a parameterless GET.
 */
using System;
using System.Collections.Generic;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class EntityConversation
	{
		public string id { get; set; }
		public string entityId { get; set; }
		public bool canCreate { get; set; }
		public EntityConversationMessage[] messages { get; set; }
		public EntityConversationActor[] actors { get; set; }
		public bool canShow { get; set; }
		public bool canHandle { get; set; }
		public bool canAdmin { get; set; }
		public bool canAnswerCustomer { get; set; }
	}

	public class EntityConversationActor
	{
		public string id { get; set; }
		public string displayName { get; set; }
		public string actorId { get; set; }
		public string canReadMessageId { get; set; }
		public DateTime? readDate { get; set; }
		public string readMessageId { get; set; }
		public bool notified { get; set; }
	}

	public class EntityConversationFile
	{
		public string id { get; set; }
		public string displayName { get; set; }
		public string filesId { get; set; }
		public EntityFileTypeItem type { get; set; }
		public string uid { get; set; }
	}

	public class EntityConversationMessage
	{
		public string id { get; set; }
		public string text { get; set; }
		public bool isInternal { get; set; }
		public DateTime date { get; set; }

		public EntityConversationActor actor { get; set; }

		public bool self { get; set; }
		public EntityConversationActor[] actors { get; set; }
		public string uid { get; set; }
		public EntityConversationFile[] files { get; set; }
	}

	/// <summary>
	/// With no properties, the route path alone identifies this request, and no response type is
	/// declared.
	/// </summary>
	[Route("/internal/errands/conversation/filetypes", HttpMethods.Get + ", " + HttpMethods.Options)]
	public class ErrandsConversationMessageFileTypesGet
	{
	}

	/// <summary>
	/// IReturn&lt;string&gt; makes a typed ServiceStack client deserialize the reply as a string.
	/// </summary>
	[Route("/internal/errands/conversation/message", HttpMethods.Post + ", " + HttpMethods.Options)]
	public class ErrandsConversationMessagePost : IReturn<string>
	{
		public string errandItemId { get; set; }
		public string text { get; set; }
		public bool isInternal { get; set; }
		public List<ErrandsConversationMessagePostFile> files { get; set; }
	}

	public class ErrandsConversationMessagePostResult
	{
		public string id { get; set; }
	}
}
