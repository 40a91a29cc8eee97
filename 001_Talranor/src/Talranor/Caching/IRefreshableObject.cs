using Talranor.Sessions;

namespace Talranor.Caching
{
	/// <summary>
	/// Represents an object that can be refreshed.
	/// </summary>
	public interface IRefreshableObject
	{
		/// <summary>
		/// Refreshes the cache version.
		/// </summary>
		/// <param name="sessionContext">The session context.</param>
		bool Refresh(SessionContext sessionContext);

		/// <summary>
		/// Gets the name.
		/// </summary>
		/// <value>The name.</value>
		string Name { get; }
	}
}
