/*
 * Settles the files service settings and keeps the first instance built in a static field, which
 * GetConfig returns from then on. The settings are the provider and port of the files service, a
 * federation id, a service address and a local cache folder with its size and public-only options.
 * GetConfig builds the instance from the "files" section found through the base class lookup, or
 * from a null section when that lookup gives null. The constructor tries each setting's sources in
 * a fixed order and throws only when no provider can be found.
 */
using System;
using System.Linq;
using System.Xml;
using Talranor.Configuration;
using Talranor.Hosting;
using Miroto.Configuration;
using Miroto.IO;

namespace Talranor.Files
{
    public class FilesConfig : ConfigurationBase
    {
        /// <summary>
        /// Used only when there is no "Remoting" port entry and the section has no port attribute.
        /// </summary>
        public const int DefaultPort = 20002;
        private static FilesConfig config;
        private static string customProvider;

        private const string StandaloneProviderFile = "Files.Provider.string";
        private const string StandaloneCacheFolderFile = "Files.CacheFolder.string";

        private string provider;
        private int port;
        private string cacheFolder;
        private int cacheFolderSize;
        private bool cacheNonePublicFiles;

        /// <summary>
        ///  Returns the default configuration
        /// </summary>
        /// <returns>Configuration</returns>
        public static FilesConfig GetConfig()
        {
            return GetConfig(false);
        }
        public static FilesConfig GetConfig(bool throwOnError)
        {
            if (config == null)
            {
                config = (FilesConfig)GetConfig(false, "files");

                if (config == null)
                    config = new FilesConfig(null);
            }

            return config;
        }

        internal FilesConfig(XmlNode section)
        {
            // This local config hides the static cached field for the rest of the constructor.
            var config = GenericDependencyConfiguration.GetConfiguration("miroto.files.service");
            // SingleOrDefault throws when the Ports list has more than one "Remoting" entry; no
            // entry, a null config or a null Ports list gives null instead.
            var remotingPort = config?.Ports?.Where(i => i.ResourceKey == "Remoting").SingleOrDefault();

            if (CustomProvider != null)
                provider = CustomProvider;
            // The provider field starts out null, so this branch runs only when CustomProvider was
            // not set.
            if (provider == null)
            {
                if (remotingPort != null)
                    provider = remotingPort.MachineName;
                if (provider == null)
                {
                    // Example: with no custom provider and no "Remoting" entry, the provider
                    // attribute goes through StandAloneConfiguration.Replace; only if that gives
                    // null is Files.Provider.string read, and if that is missing too the
                    // constructor throws.
                    provider = StandAloneConfiguration.Replace("filesProvider", ReadOptionalAttribute(section, "provider"));
                    if (provider == null)
                    {
                        provider = ConfigurationString.ReadString(StandaloneProviderFile, true);

                        if (provider == null)
                            throw new InvalidOperationException("The files configuration section does not define the required 'provider' attribute and a .string file named '" + StandaloneProviderFile + "' does not exist in " + ConfigurationString.GetPathsForDisplay(true) + ".");
                    }
                }
            }
            // The port follows the "Remoting" entry even when CustomProvider chose the provider;
            // otherwise it is the port attribute, or 20002.
            port = remotingPort != null
                ? remotingPort.PortNumber
                : ReadOptionalAttributeInt(section, "port", DefaultPort);
            // ReadOptionalAttribute is given both the Files.FederationGuid.string file name and
            // the federationGuid attribute name, and its result goes through
            // StandAloneConfiguration.Replace as the provider's does.
            FederationGuid = StandAloneConfiguration.Replace("filesFederationGuid",
                ConfigurationString.ReadOptionalAttribute("Files.FederationGuid.string", true, section, "federationGuid"));

            // The Files WCF service's address, used as written in place of a directory lookup.
            ServiceAddress = ConfigurationString.ReadOptionalAttribute("Files.ServiceAddress.string", true, section, "serviceAddress");

            cacheFolder = ReadOptionalAttribute(section, "cacheFolder");

            if (cacheFolder == null)
                cacheFolder = ConfigurationString.ReadString(StandaloneCacheFolderFile, true);

            // Example: with no attribute, no string file and an application name of Shop, the
            // folder becomes %LocalApplicationData% combined with Shop, and the next step swaps
            // that token for a path under ProgramDataPath.
            if (cacheFolder == null && HostEnvironment.ApplicationName != null)
                cacheFolder = System.IO.Path.Combine("%LocalApplicationData%", PathFormatUtility.PlatformPath(HostEnvironment.ApplicationName));

            // The token is replaced wherever it appears, so a configured cacheFolder may use it
            // too; a folder that is still null stays null and leaves IsCacheEnabled false.
            if (cacheFolder != null)
                cacheFolder = cacheFolder
                        .Replace("%LocalApplicationData%", System.IO.Path.Combine(HostEnvironment.ProgramDataPath, PathFormatUtility.PlatformPath("Files\\Cache")));

            // Read from the cacheSizeMb attribute, 128 when the attribute is absent.
            cacheFolderSize = ReadOptionalAttributeInt(section, "cacheSizeMb", 128);
            cacheNonePublicFiles = ReadOptionalAttributeBool(section, "cacheNonePublicFiles", false);
        }

        public string CacheFolder => cacheFolder;

        public int CacheFolderSize => cacheFolderSize;

        public bool IsCacheEnabled => cacheFolder != null;

        public string Provider => provider;

        public int Port => port;

        public bool CacheNonePublicFiles => cacheNonePublicFiles;

        /// <summary>
        /// Read only while the constructor runs, so a value set after the first GetConfig call does
        /// not reach the cached instance.
        /// </summary>
        public static string CustomProvider
        {
            get { return customProvider; }
            set { customProvider = value; }
        }

        public string FederationGuid { get; private set; }

        public string ServiceAddress { get; private set; }
    }
}
