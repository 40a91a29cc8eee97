/*
 * Implements IHostEnvironmentService with members that each forward to the static HostEnvironment
 * or ApplicationInstance, so host paths, web addresses, configuration options and instance details
 * are reached through the interface.
 */
using System.IO;
using Talranor.Hosting;
using Miroto.Common.Hosting.Abstractions;
using Miroto.IO;

namespace Miroto.Common.Hosting
{
    public class DefaultHostEnvironmentService : IHostEnvironmentService
    {
        public string ToPlatformPath(string path) => path.PlatformPath();

        /// <summary>
        /// The inner path goes through PlatformPath first and is then joined under
        /// HostEnvironment.ConfigurationPath.
        /// </summary>
        public string GetConfigurationPath(string innerPath) => Path.Combine(HostEnvironment.ConfigurationPath, innerPath.PlatformPath());

        public string GetWebAddress(string path) => HostEnvironment.GetApplicationWebAddress(path);
        public string GetWebAddressExternal(string path) => HostEnvironment.GetApplicationWebAddressExternal(path);

        public string GetConfigurationOption(string name) => HostEnvironment.GetConfigurationOption(name);

        /// <summary>
        /// AppVersion and EnvironmentType may be null; the null-conditional then yields a null
        /// string instead of throwing.
        /// </summary>
        public string AppVersionDisplayName => HostEnvironment.AppVersion?.DisplayName;
        public string ApplicationInstanceId => HostEnvironment.ApplicationInstanceId;
        public string EnvironmentTypeReferenceName => HostEnvironment.EnvironmentType?.ReferenceName;
        public HostingSupportEnvironmentType SupportEnvironment => ApplicationInstance.HostingSupportEnvironment;
    }
}
