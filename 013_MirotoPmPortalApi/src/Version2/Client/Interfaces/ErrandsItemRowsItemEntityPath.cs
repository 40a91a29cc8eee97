namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// The object or objects that the errand is specified against. 
    /// If only one item is included in the collection it means that 
    /// it is the "primary" and only object for the errand.
    /// 
    /// If more than one object is defined the primary object, the last one in the list, is also included.
    /// The other objects lists what other objects that are either higher or lower in the portfolio for client.
    /// </summary>
    public class ErrandsItemRowsItemEntityPath
    {
        /// <summary>
        /// The display name of the ober items, for eample the names of the buildings or units that was part of the export
        /// </summary>
        public string displayName { get; set; }
    }
}
