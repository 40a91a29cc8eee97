namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Talranor.Common;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    [Route("/v2/errands", "GET, OPTIONS")]
    public class ErrandsGet : IReturn<Errands>
    {
        /// <summary>
        /// The usage type of errands
        /// </summary>
        public string use { get; set; }

        /// <summary>
        /// Filter on presentation type
        /// </summary>
        public List<string> presentationType { get; set; }

        /// <summary>
        /// The specific errand type, if unspecified everything is returned.
        /// </summary>
        public List<string> type { get; set; }

        /// <summary>
        /// Specifies the offset (inclusive) of the first row in the result
        ///  used to page through the calling
        /// </summary>
        public int offset { get; set; }

        /// <summary>
        /// Optional
        /// Maximum number of items to return.
        /// </summary>
        public int limit { get; set; }

        /// <summary>
        /// Sort key; orderReverse flips it.
        /// </summary>
        public ErrandsItemGetOrder order { get; set; }

        /// <summary>
        /// Optional
        /// When true the result is returned in reverse order
        /// </summary>
        public bool orderReverse { get; set; }
    }
}
