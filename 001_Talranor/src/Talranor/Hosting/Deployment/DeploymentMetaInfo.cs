/*
 * Records who created a deployment, on which machine, when, and for which package release and
 * revision, and converts itself to and from XML bytes through a shared static serializer helper.
 * Each public property maps to an attribute of the root element, so renaming a property changes
 * the attribute name in stored data.
 */
namespace Talranor.Hosting.Deployment
{
    using System;
    using System.Xml.Serialization;
    using Talranor.Data;

    [XmlRoot(Namespace = "http://schemas.vendor.example/x1/hosting/deployment/ws/1")]
    public class DeploymentMetaInfo
    {
        private DateTime created;
        private string machineName;
        private string userName;
        private string packageReleaseIdentifier;
        private int revision;

        /// <summary>
        /// XmlSerializer needs this parameterless constructor; it creates the object and then fills
        /// it through the property setters.
        /// </summary>
        public DeploymentMetaInfo()
        {
        }

        public DeploymentMetaInfo(DateTime created, string machineName, string userName, string packageReleaseIdentifier, int revision)
        {
            this.created = created;
            this.machineName = machineName;
            this.userName = userName;
            this.packageReleaseIdentifier = packageReleaseIdentifier;
            this.revision = revision;
        }

        [XmlAttribute]
        public DateTime Created
        {
            get { return created; }
            set { created = value; }
        }

        [XmlAttribute]
        public string CreatedOnMachineName
        {
            get { return machineName; }
            set { machineName = value; }
        }

        [XmlAttribute]
        public string CreatedByUserName
        {
            get { return userName; }
            set { userName = value; }
        }

        /// <summary>
        /// Kept as a string here, whereas DeploymentPackageInfo holds the release identifier as a
        /// Guid.
        /// </summary>
        [XmlAttribute]
        public string PackageReleaseIdentifier
        {
            get { return packageReleaseIdentifier; }
            set { packageReleaseIdentifier = value; }
        }

        [XmlAttribute]
        public int Revision
        {
            get { return revision; }
            set { revision = value; }
        }

        public byte[] Serialize()
        {
            return serializer.Serialize(this, false);
        }

        public static DeploymentMetaInfo Deserialize(byte[] data)
        {
            return serializer.Deserialize(data);
        }

        /// <summary>
        /// Created once during static initialization and shared by Serialize and Deserialize.
        /// </summary>
        private static XmlSerializationHelper<DeploymentMetaInfo> serializer = new XmlSerializationHelper<DeploymentMetaInfo>();
    }
}
