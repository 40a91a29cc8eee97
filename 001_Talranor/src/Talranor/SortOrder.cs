namespace Talranor
{
	/// <summary>
	/// Represents a sort order.
	/// </summary>
	public enum SortOrder : byte
	{
		/// <summary>
		/// Represents an ascending sort order.
		/// </summary>
		Ascending,
		
		/// <summary>
		/// Represents a descending sort order.
		/// </summary>
		Descending
	}
}
