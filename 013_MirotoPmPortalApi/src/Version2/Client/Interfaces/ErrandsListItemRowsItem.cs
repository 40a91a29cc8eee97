namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// The errand row describes a specific error on an instance around the config. Usually the Field or the Generic Field.
    /// </summary>
    public class ErrandsListItemRowsItem
    {
        /// <summary>
        /// The id of the row, can be used to uniquely identify the error upon a specefic instance
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// The specific row number
        /// </summary>
        public string number { get; set; }
        /// <summary>
        /// The row's main object, holding id, number, name, type and address.
        /// </summary>
        public ErrandsListItemRowsItemObject primaryObject { get; set; }

        /// <summary>
        /// The status of the row
        /// </summary>
        public ErrandsListItemRowsItemStatus status { get; set; }

        /// <summary>
        /// List of items that represents the hirarch path of the errand
        /// </summary>
        public List<ErrandsListItemRowsItemEntityPath> entityPath { get; set; }
    }
}
