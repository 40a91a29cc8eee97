namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// Basic field for a general errand PUT; send file and filename together.
    /// </summary>
    public class ErrandsGeneralItemPutBasicFieldItem
    {
        /// <summary>
        /// The id of the basic field.
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// The value of the basic field.
        /// </summary>
        public string value { get; set; }

        /// <summary>
        /// Setting a file on this property will upload the file and attach it to the errand
        /// </summary>
        public byte[] file { get; set; }

        /// <summary>
        /// The filename of the attached file. The filename must also be specified 
        /// when attaching a file to an errand.
        /// </summary>
        public string filename { get; set; }
    }
}
