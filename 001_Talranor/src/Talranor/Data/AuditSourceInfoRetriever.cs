namespace Talranor.Data
{
	/// <summary>
	/// Contains a method signature for the AuditInfoRetriver delegate.
	/// </summary>
	public delegate void AuditSourceInfoRetriever(AuditChangeSetInfo data);
}
