/*
 * A GET on the filetypes path takes no parameters, and IReturn types its reply as the
 * EntityFileTypes items wrapper.
 */
using System.Collections.Generic;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class EntityFileTypes
	{
		public List<EntityFileTypeItem> items { get; set; }
	}

	[Route("/internal/entity/filetypes/", HttpMethods.Get + ", " + HttpMethods.Options)]
	public class EntityFileTypesGet : IReturn<EntityFileTypes>
	{
	}
}
