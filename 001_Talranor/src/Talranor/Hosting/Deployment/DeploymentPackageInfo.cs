/*
 * Immutable description of a deployment package: creation time, machine and user, a version
 * number, the release GUID and revision, and the accompanying publisher certificate. All values
 * are set once in the constructor and exposed through read-only properties, with no checks on any
 * argument.
 */
namespace Talranor.Hosting.Deployment
{
    using System;

    public class DeploymentPackageInfo
    {
        private System.DateTime created;
        private string machine;
        private string user;
        /// <summary>
        /// A separate number from the release revision; the two are stored independently.
        /// </summary>
        private int version;
        private Guid packageReleaseIdentifier;
        private int revision;
        /// <summary>
        /// Stored as given. Nothing here verifies it; that is left to the certificate's own
        /// VerifyCertificate.
        /// </summary>
        private SoftwarePublisherCertificate publisher;

        public DeploymentPackageInfo(System.DateTime created, string machine, string user,
                    int version, System.Guid packageReleaseIdentifier, int revision, SoftwarePublisherCertificate publisher)
        {
            this.created = created;
            this.machine = machine;
            this.user = user;
            this.version = version;
            this.packageReleaseIdentifier = packageReleaseIdentifier;
            this.revision = revision;
            this.publisher = publisher;
        }

        public DateTime Created
        {
            get { return created; }
        }

        public string Machine
        {
            get { return machine; }
        }

        public string User
        {
            get { return user; }
        }

        public int Version
        {
            get { return version; }
        }

        public Guid ReleaseIdentifier
        {
            get { return this.packageReleaseIdentifier; }
        }

        public int ReleaseRevision
        {
            get { return this.revision; }
        }

        public SoftwarePublisherCertificate Publisher
        {
            get { return publisher; }
        }
    }
}
