namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// Errands
    /// </summary>
    public class ErrandsListItem
    {
        /// <summary>
        /// The id, the errand key
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// The external number of the object, basically the primary shown public name of the errand
        /// </summary>
        public string number { get; set; }

        /// <summary>
        /// A name, usually specified by the errand config, that can be used to display the current errand to the end-user
        /// </summary>
        public string displayName { get; set; }
        /// <summary>
        /// Errand type, an id plus a display name.
        /// </summary>
        public ErrandsListItemType type { get; set; }
        /// <summary>
        /// Presentation action type; used for the presentationType filter in ErrandsGet.
        /// </summary>
        public ErrandsListItemPresentation presentation { get; set; }
        /// <summary>
        /// Uses the created and closed names, unlike the row status, which uses createdDateTime and
        /// closedDateTime.
        /// </summary>
        public ErrandsListItemStatus status { get; set; }

        /// <summary>
        /// To request the different fields you must specify
        /// $fields=basicFields,fields
        /// in the request.
        /// 
        /// If un-specified same as $fields=basicFields
        /// 
        /// Property based dictionary. Key is dataType otherwise reserved for the specific property. Value type may vary depending on type and data type.
        /// </summary>
        public Dictionary<string, string> basicFields { get; set; }

        /// <summary>
        /// There are different properties for this errand type. These are the Status, Presentation and Message properties. To fetch the desired property provide the "type" parameter added to the request.
        /// Example to fetch the message property: /v2/errands/default/000f13c0-470d-4690-996e-08cd8ff3bf03?type=message ,HTTP GET
        /// </summary>
        public ErrandsListItemMessage messages { get; set; }
        /// <summary>
        /// Rows of the errand, each with its own status and entity path.
        /// </summary>
        public List<ErrandsListItemRowsItem> rows { get; set; }
    }
}
