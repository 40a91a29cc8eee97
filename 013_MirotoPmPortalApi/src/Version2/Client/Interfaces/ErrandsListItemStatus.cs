namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// There are different properties for this errand type. These are the Status, Presentation and Message properties. To fetch the desired property provide the "type" parameter added to the request.
    /// 
    /// Example to fetch the message property: /v2/errands/default/000f13c0-470d-4690-996e-08cd8ff3bf03?type=message ,HTTP GET
    /// </summary>
    public class ErrandsListItemStatus
    {
        /// <summary>
        /// When the errand was created
        /// </summary>
        public DateTime? created { get; set; }

        /// <summary>
        /// When the errand was closed (if closed)
        /// </summary>
        public DateTime? closed { get; set; }

        /// <summary>
        /// The name from the status diagram of the current status
        /// </summary>
        public string displayName { get; set; }
    }
}
