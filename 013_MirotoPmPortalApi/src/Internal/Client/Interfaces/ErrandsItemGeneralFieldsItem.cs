/*
 * Three nested shapes describe one general field. The item holds the entered text and display
 * name, fieldInfo describes the field definition, and its type object names the kind of field by
 * id and reference name.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public class ErrandsItemGeneralFieldsItem
    {
        public string id { get; set; }
        public string text { get; set; }
        public string displayName { get; set; }
        public ErrandsItemGeneralFieldsItemInfo fieldInfo { get; set; }
    }

    public class ErrandsItemGeneralFieldsItemInfo
    {
        public string id { get; set; }
        public string displayName { get; set; }
        public string referenceName { get; set; }
        /// <summary>
        /// A plain bool, so it reads false whenever the incoming data leaves it out.
        /// </summary>
        public bool isRequired { get; set; }
        public string errandsClassId { get; set; }
        public string description { get; set; }
        public FileType fileType { get; set; }
        public ErrandsItemGeneralFieldsItemInfoType type { get; set; }
    }

    public class ErrandsItemGeneralFieldsItemInfoType
    {
        public string id { get; set; }
        public string displayName { get; set; }
        public string referenceName { get; set; }
    }
}
