namespace Talranor
{
	/// <summary>
	/// Represents an action type.
	/// </summary>
	public enum ActionType : byte
	{
		/// <summary>
		/// Get action type.
		/// </summary>
		Get = 0,

		/// <summary>
		/// Enumerate action type.
		/// </summary>
		Enumerate = 1,

		/// <summary>
		/// Insert action type.
		/// </summary>
		Insert = 2,

		/// <summary>
		/// Update action type.
		/// </summary>
		Update = 3,

		/// <summary>
		/// Delete action type.
		/// </summary>
		Delete = 4
	}
}
