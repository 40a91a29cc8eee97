namespace Talranor.Data
{
	/// <summary>
	/// Contains a method signature for the ConnectionStringProvider delegate.
	/// </summary>
	public delegate ConnectionString ConnectionStringProvider(string applicationName);
}
