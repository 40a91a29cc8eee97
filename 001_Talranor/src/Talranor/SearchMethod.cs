namespace Talranor
{
	/// <summary>
	/// Represents a search method.
	/// </summary>
	public enum SearchMethod : byte
	{
		/// <summary>
		/// Represents an exact search method.
		/// </summary>
		Exact,

		/// <summary>
		/// Represents a like search method.
		/// </summary>
		Like
	}
}
