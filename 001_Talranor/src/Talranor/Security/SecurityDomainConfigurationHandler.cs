namespace Talranor.Security
{
	/// <summary>
	/// Declares a callback mapping a host name to its security domain configuration.
	/// </summary>
	public delegate SecurityDomainConfiguration SecurityDomainConfigurationHandler(string hostName);
}
