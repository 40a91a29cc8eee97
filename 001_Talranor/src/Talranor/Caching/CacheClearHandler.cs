namespace Talranor.Caching
{
	/// <summary>
	/// Represents the clear cache handler.
	/// </summary>
	/// <param name="transaction">The transaction.</param>
	public delegate void CacheClearHandler(Transaction transaction);
}
