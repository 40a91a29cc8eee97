namespace Talranor.Caching
{
	/// <summary>
	/// Represents a life time of the caching interface.
	/// </summary>
	public interface ICacheLifetimeManager
	{
		/// <summary>
		/// Gets a value indicating whether this <see cref="ICacheLifetimeManager" /> is expired.
		/// </summary>
		/// <value>
		///   <c>true</c> if expired; otherwise, <c>false</c>.
		/// </value>
		bool Expired { get;  }	
	}
}
