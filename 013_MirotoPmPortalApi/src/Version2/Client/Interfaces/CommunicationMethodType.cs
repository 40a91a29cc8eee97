/*
 * Response for the method-types list; count and items are set separately, so nothing here keeps
 * count equal to items.Count.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    public class CommunicationMethodType
    {
        public int count { get; set; }

        public List<CommunicationMethodTypeItem> items { get; set; }
    }
}
