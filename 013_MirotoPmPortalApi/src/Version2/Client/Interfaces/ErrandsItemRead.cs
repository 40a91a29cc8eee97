namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// Read flags for the errand's messages and status.
    /// </summary>
    public class ErrandsItemRead
    {
        /// <summary>
        /// Indicates if the the latest message(s) are read
        /// </summary>
        public bool messages { get; set; }

        /// <summary>
        /// Indicates if the status has been read
        /// </summary>
        public bool status { get; set; }
    }
}
