/*
 * Reads release details (a GUID identifier, a revision, a creation date and a tracking id) from an
 * XML deployment descriptor in the configuration file's folder or its parent, and exposes them as
 * static properties. Every getter first calls EnsureCurrent. At most once per five seconds,
 * EnsureCurrent compares the descriptor's last-write time with the one last loaded and re-parses
 * the file only when they differ. A parse failure clears the availability flag and is reported,
 * not thrown, so callers should check InformationIsAvailable before trusting the other values.
 */
namespace Talranor.Hosting.Deployment
{
    using System;
    using System.IO;
    using System.Xml;

    public static class CurrentDeployment
    {
        /// <summary>
        /// UTC ticks of the last check. Because Math.Abs is used, a gap of more than five seconds
        /// in either direction, such as a clock set back, starts a new check.
        /// </summary>
        private static long lastChecked;
        /// <summary>
        /// Last-write ticks of the descriptor as last seen; the file is reloaded only when its
        /// current write time differs from this.
        /// </summary>
        private static long lastLoadedFileVersion;
        private static Guid releaseIdentifier;
        private static int revision;
        private static DateTime releaseDate;
        private static string trackingId;

        private static bool available;

        static CurrentDeployment()
        {
            EnsureCurrent();
        }

        private static void EnsureCurrent()
        {
            try
            {
                // The unlocked pre-check keeps the common path cheap, and the same test is
                // repeated inside the lock so only one thread per interval does the file work.
                // Example: after a check at tick T, a call at T plus 3 seconds skips everything.
                if (Math.Abs(DateTime.UtcNow.Ticks - lastChecked) > TimeSpan.TicksPerSecond * 5)
                {
                    lock (typeof(CurrentDeployment))
                    {
                        if (Math.Abs(DateTime.UtcNow.Ticks - lastChecked) > TimeSpan.TicksPerSecond * 5)
                        {
                            // Stamped before any file access, so even a failing load is not
                            // retried until the next five-second window.
                            lastChecked = DateTime.UtcNow.Ticks;

                            var path = Path.Combine(Path.GetDirectoryName(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile), "Talranor.Deploy.xml");

                            var fileVersion = File.GetLastWriteTimeUtc(path).Ticks;

                            if (fileVersion != lastLoadedFileVersion)
                            {
                                // Recorded before parsing, so a file that fails to parse is not
                                // parsed again until its write time changes.
                                lastLoadedFileVersion = fileVersion;

                                // console.startup and several other processes need this
                                if (!File.Exists(path))
                                {
                                    // Fallback path one directory above the configuration file's
                                    // folder.
                                    path = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile), "..\\Talranor.Deploy.xml"));
                                    if (!File.Exists(path))
                                    {
                                        // With neither file present, the fields and the available
                                        // flag keep whatever they held before.
                                        return;
                                    }
                                }

                                var doc = new XmlDocument();
                                doc.Load(path);

                                if (doc != null)
                                {
                                    var package = doc.DocumentElement.SelectSingleNode("package");
                                    // The package element and its identifier attribute are
                                    // required. If either is missing, the exception lands in the
                                    // general catch, which marks the information unavailable.
                                    releaseIdentifier = new Guid(package.Attributes["identifier"].Value);
                                    revision = XmlHelper.ReadOptionalAttributeInt(package, "revision", 0);
                                    releaseDate = DateTime.Parse(XmlHelper.ReadOptionalAttribute(package, "created"));

                                    var target = doc.DocumentElement.SelectSingleNode("target");
                                    trackingId = XmlHelper.ReadOptionalAttribute(target, "trackingId");

                                    available = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Threading.ThreadAbortException)
            {
                // Thread aborts are rethrown instead of being swallowed by the general handler
                // below.
                throw;
            }
            catch (Exception x)
            {
                available = false;
                // The exception is reported and not rethrown here, so the static constructor and
                // the property getters do not fail on a bad descriptor.
                ExceptionReporting.ReportOneWay(x);
            }
        }


        public static bool InformationIsAvailable
        {
            get { EnsureCurrent(); return available; }
        }

        public static Guid ReleaseIdentifier
        {
            get { EnsureCurrent(); return releaseIdentifier; }
        }

        public static int Revision
        {
            get { EnsureCurrent(); return revision; }
        }

        public static DateTime ReleaseDate
        {
            get { EnsureCurrent(); return releaseDate; }
        }

        public static string TrackingId
        {
            get { EnsureCurrent(); return trackingId; }
        }
    }
}
