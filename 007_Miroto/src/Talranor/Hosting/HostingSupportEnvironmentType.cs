/*
 * Support environment kinds a host reports; None, the zero value, is the default, and each member
 * serializes to XML under its own name.
 */
using System.Xml.Serialization;

namespace Talranor.Hosting
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.talranor.se/x1/hosting/application/ws/1")]
    public enum HostingSupportEnvironmentType
    {
        [XmlEnum]
        None,

        [XmlEnum]
        Apps,

        [XmlEnum]
        InHouse,

        [XmlEnum]
        ConfigurationService,

        [XmlEnum]
        AppsHosting,

        [XmlEnum]
        Development,
    }
}
