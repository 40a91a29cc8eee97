/*
 * Builds the configuration version string and fills in its client type part later.
 */
namespace Miroto.Common.Security.Configuration
{
    public class ApplicationConfigurationVersion
    {
        public static string BuildVersionString(long? clientTypeVersion, long permissionVersion, long rolesVersion, long settingsVersion)
        {
            // Example: BuildVersionString(null, 3, 4, 5) gives "T17-C*-P3-R4-S5", with * marking
            // an absent client type version.
            return ApplicationConfiguration.TypeVersion +
                "-C" + (clientTypeVersion == null ? "*" : clientTypeVersion.ToString()) +
                "-P" + permissionVersion +
                "-R" + rolesVersion +
                "-S" + settingsVersion;
        }

        public static string SetClientTypeVersion(string fullVersionString, int clientTypeVersion)
        {
            // Replaces only the "-C*-" wildcard, so 7 turns "T17-C*-P3-R4-S5" into
            // "T17-C7-P3-R4-S5"; a string that already has a number is unchanged, and null stays
            // null.
            return fullVersionString?.Replace("-C*-", "-C" + clientTypeVersion + "-");
        }
    }
}
