/*
 * Resolves a SecurityDomainConfiguration per host name through the subscribed handler and keeps
 * results in one static cache shared by all callers.
 */
namespace Talranor.Security
{
    /// <summary>
    /// Provides the current <see cref="SecurityDomainConfiguration" />.
    /// </summary>
    public static class SecurityDomainConfigurationManager
    {
        public static SecurityDomainConfiguration GetConfiguration(string hostName)
        {
            // With no handler subscribed, null is returned and the cache is not touched.
            if (ResolveDomainConfigurationHandler == null) return null;

            var configuration = domainConfigurationCache.Get(hostName);

            if (configuration == null)
            {
                // With several subscribers, the multicast call returns the last handler's result.
                configuration = ResolveDomainConfigurationHandler(hostName);
                domainConfigurationCache.Set(hostName, configuration);
            }

            return configuration;
        }

        public static event SecurityDomainConfigurationHandler ResolveDomainConfigurationHandler;


        private static Talranor.Caching.CacheDictionary<string, SecurityDomainConfiguration> domainConfigurationCache =
            new Caching.CacheDictionary<string, SecurityDomainConfiguration>(false, 120);
    }
}
