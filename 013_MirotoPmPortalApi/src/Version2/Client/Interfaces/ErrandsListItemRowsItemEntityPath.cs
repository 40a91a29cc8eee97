namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// The entity path of the errand, defining the location of where the error occurred. For example the unit and building
    /// </summary>
    public class ErrandsListItemRowsItemEntityPath
    {
        /// <summary>
        /// Name of the object the error is associated wwith, eg a building or a unit.
        /// </summary>
        public string displayName { get; set; }
    }
}
