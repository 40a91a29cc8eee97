using System.Collections.Generic;
using Talranor.Sessions;

namespace Talranor.Caching
{
	/// <summary>
	/// Represents a cache tracker interface.
	/// </summary>
	public interface ICacheTracker
	{
		/// <summary>
		/// Increments the specified session context.
		/// </summary>
		/// <param name="sessionContext">The session context.</param>
		/// <param name="scope">The scope.</param>
		void Increment(SessionContext sessionContext, int scope);

		/// <summary>
		/// Gets the versions.
		/// </summary>
		/// <returns>The versions.</returns>
		Dictionary<int, int> GetVersions();

		/// <summary>
		/// Ensures the exists.
		/// </summary>
		/// <param name="scope">The scope.</param>
		/// <returns>The value for the scope.</returns>
		int EnsureExists(int scope);
	}
}
