namespace Talranor.Transactions
{
	/// <summary>
	/// The type of transaction handling.
	/// </summary>
	public enum TransactionSubscription : byte
	{
		/// <summary>
		/// Chooses whether the handler runs before or after the transaction commits.
		/// </summary>
		BeforeCommit,
		AfterCommit
	}
}
