/*
 * Finds a developer's software publisher certificate and its RSA private key on disk and returns
 * them together. On Windows it scans each removable or fixed drive except A: for a pair of XML
 * files in the drive root. On each drive it tries the Miroto-named pair first and the
 * Talranor-named pair second, and it stops at the first drive that has both files. On other
 * platforms it looks in one fixed directory. If no pair is found it throws HumanErrorException,
 * whose message tells the user where the files were expected.
 */
namespace Talranor.Hosting.Deployment
{
    using System;
    using System.IO;
    using System.Security.Cryptography;

    /*NOTE 
        moved to Common because it is needed by services. This should be moved to a 
        Talranor.Hosting.Development.dll or something to keep devlopment-time responsibilites separate again later.
    */
    public class SoftwarePublisherOwnedCertificateInfo
    {
        public RSA PrivateKey {get;set;}
        public SoftwarePublisherCertificate Certificate {get;set;}
    }

    //NOTE: this class is a hotfix for getting and endorsement from a third party easily… it should be replaaced by a CA hosted thing that you can always access.
    public static class SoftwarePublisherOwnedCertificateLoader
    {
        public static SoftwarePublisherOwnedCertificateInfo Find()
        
        {
            SoftwarePublisherCertificate cert = null;
            RSA privateKey = null;

            if (Miroto.OperatingSystem.IsWindows())
            {
                foreach (var drive in DriveInfo.GetDrives())
                {
                    // Network, optical and other drive types are skipped.
                    if (drive.DriveType == DriveType.Removable || drive.DriveType == DriveType.Fixed)
                    {
                        // Drive names end in a separator, so this test excludes the A: drive.
                        if (drive.Name != "A:\\")
                        {
                            var certPath = Path.Combine(drive.RootDirectory.FullName, Miroto.IO.PathFormatUtility.PlatformPath("Miroto.Developer.cert.xml"));
                            var privateKeyPath = Path.Combine(drive.RootDirectory.FullName, Miroto.IO.PathFormatUtility.PlatformPath("Miroto.Developer.privatekey.xml"));

                            // compatibility:
                            if (!File.Exists(certPath))
                            {
                                // Both paths switch together, so a Miroto-named key is never
                                // paired with a Talranor-named certificate.
                                certPath = Path.Combine(drive.RootDirectory.FullName, Miroto.IO.PathFormatUtility.PlatformPath("Talranor.Developer.cert.xml"));
                                privateKeyPath = Path.Combine(drive.RootDirectory.FullName, Miroto.IO.PathFormatUtility.PlatformPath("Talranor.Developer.privatekey.xml"));
                            }

                            // Both files must be on the same drive; a drive with only one of them
                            // is passed over and the scan continues.
                            if (File.Exists(certPath) && File.Exists(privateKeyPath))
                            {
                                // load key
                                privateKey = new RSACryptoServiceProvider { PersistKeyInCsp = false };
                                // The key is set not to persist in the cryptographic service
                                // provider and is then filled from the XML key file; a malformed
                                // file throws out of Find.
                                privateKey.FromXmlString(File.ReadAllText(privateKeyPath));

                                // load cert
                                cert = SoftwarePublisherCertificate.Read(certPath);

                                // The first qualifying drive wins, in the order GetDrives returns
                                // them.
                                break;
                            }
                        }
                    }
                }

                // Both values are still null when no drive qualified.
                if (cert == null || privateKey == null)
                {
                    throw new HumanErrorException("Could not find a software publisher certificate on a removable drive. Please ensure that your \"Software publisher certificate\" USB-drive is working properly and try again.");
                }
            }
            else
            {
                // A single fixed location outside Windows, with no alternative names.
                var certPath = Miroto.IO.PathFormatUtility.PlatformPath("/usr/local/etc/miroto/miroto.developer.cert.xml");
                var privateKeyPath = Miroto.IO.PathFormatUtility.PlatformPath("/usr/local/etc/miroto/miroto.developer.privatekey.xml");

                if (File.Exists(certPath) && File.Exists(privateKeyPath))
                {
                    // load key
                    privateKey = new RSACryptoServiceProvider { PersistKeyInCsp = false };
                    privateKey.FromXmlString(File.ReadAllText(privateKeyPath));

                    // load cert
                    cert = SoftwarePublisherCertificate.Read(certPath);
                }

                if (cert == null || privateKey == null)
                {
                    throw new HumanErrorException($"Could not find a software publisher certificate . Please ensure that your \"Software publisher certificate\" exists at {certPath} and {privateKeyPath}");
                }
            }

            // Nothing here disposes the key; it is handed to the caller together with the
            // certificate.
            return new SoftwarePublisherOwnedCertificateInfo {  Certificate = cert, PrivateKey = privateKey };
        }

    }
}
