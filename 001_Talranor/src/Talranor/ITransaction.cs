namespace Talranor
{
	/// <summary>
	/// Represents the transaction of the Interface.
	/// </summary>
	public interface ITransaction
	{
		/// <summary>
		/// Commits this instance.
		/// </summary>
		void Commit();

		/// <summary>
		/// Rollbacks this instance.
		/// </summary>
		void Rollback();
	}
}
