/*
 * Contract reached through HostEnvironmentService: converting paths for the platform,
 * configuration paths and options, internal and external web addresses, plus version, instance and
 * support-environment values.
 */
using Talranor.Hosting;

namespace Miroto.Common.Hosting.Abstractions
{
    public interface IHostEnvironmentService
    {
        string ToPlatformPath(string path);

        string GetConfigurationPath(string innerPath);
        string GetWebAddress(string path);
        string GetWebAddressExternal(string path);
        string GetConfigurationOption(string name);
        string AppVersionDisplayName { get; }
        string ApplicationInstanceId { get; }
        string EnvironmentTypeReferenceName { get; }
        HostingSupportEnvironmentType SupportEnvironment { get; }
    }
}
