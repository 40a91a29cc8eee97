namespace Talranor.Security
{
    /// <summary>
    /// Represents a security domain.
    /// </summary>
    public class SecurityDomainConfiguration
    {
        /// <summary>
        /// Guid of the federation this domain belongs to, kept as a string.
        /// </summary>
        public string FederationGuid { get; set; }
    }
}
