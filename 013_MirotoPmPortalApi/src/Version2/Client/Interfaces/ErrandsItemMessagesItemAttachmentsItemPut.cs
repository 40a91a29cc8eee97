namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// PUT with a client-made id, so repeating the call targets the same attachment.
    /// </summary>
    [Route("/v2/errands/messages/{messageId}/attachments/{id}", "PUT, OPTIONS")]
    public class ErrandsItemMessagesItemAttachmentsItemPut : IReturn<object>
    {
        /// <summary>
        /// Should match the route. Creat a globally unique Guid when the item is created.
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// Should match the route
        /// </summary>
        public string messageId { get; set; }

        /// <summary>
        /// The name for the attachment to be displayed
        /// </summary>
        public string displayName { get; set; }

        /// <summary>
        /// The sanatized filename with extension
        /// </summary>
        public string fileName { get; set; }

        /// <summary>
        /// The message attachment content
        /// </summary>
        public byte[] content { get; set; }
    }
}
