namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// The errand object
    /// </summary>
    public class ErrandsListItemRowsItemObjectType
    {
        /// <summary>
        /// The object type, specifed in the current language
        /// </summary>
        public string displayName { get; set; }
    }
}
