namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// The generic errand type
    /// </summary>
    public class ErrandsListItemType
    {
        /// <summary>
        /// The type, an identifier
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// The name of the errand type, such as "General event"
        /// </summary>
        public string displayName { get; set; }
    }
}
