using Talranor.Sessions;

namespace Talranor.Caching
{
	/// <summary>
	/// Represents a history cache interface.
	/// </summary>
	public interface ICacheDependency
	{
		/// <summary>
		/// Determines whether this instance is changed.
		/// </summary>
		/// <param name="sessionContext">The session context.</param>
		/// <returns>true if this instance is changed, otherwise false.</returns>
		bool IsChanged(SessionContext sessionContext);

		/// <summary>
		/// Refreshes the versions keeped by this instance.
		/// </summary>
		/// <param name="sessionContext">The session context.</param>
		/// <returns>true if it was successful.</returns>
		bool BeginReset(SessionContext sessionContext);

		/// <summary>
		/// Resets this instance.
		/// </summary>
		/// <param name="sessionContext">The session context.</param>
		void EndReset(SessionContext sessionContext);

		/// <summary>
		/// Cancels the reset.
		/// </summary>
		/// <param name="sessionContext">The session context.</param>
		void CancelReset(SessionContext sessionContext);
	}
}
