using Talranor.Sessions;

namespace Talranor.Transactions
{
	/// <summary>
	/// Delegate for transaction event subscriptions.
	/// </summary>
	public delegate void TransactionHandler(TransactionSubscription type, SessionContext sessionContext, object state);
}
