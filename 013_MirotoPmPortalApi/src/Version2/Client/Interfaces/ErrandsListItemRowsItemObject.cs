namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// The errand object
    /// </summary>
    public class ErrandsListItemRowsItemObject
    {
        /// <summary>
        /// The id of the object connected to the errand
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// The external number of the object, basically the primary shown public name of the errand
        /// </summary>
        public string number { get; set; }

        /// <summary>
        /// The errand name, the object number and the address of the errand combinded
        /// </summary>
        public string displayName { get; set; }

        /// <summary>
        /// Object type, holding a display name in the current language.
        /// </summary>
        public ErrandsListItemRowsItemObjectType type { get; set; }

        /// <summary>
        /// The visiting address, for example "Storgatan 1B"
        /// </summary>
        public ErrandsListItemRowsItemAddress Address { get; set; }
    }
}
