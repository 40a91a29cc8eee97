namespace Talranor.Security
{
	/// <summary>
	/// A delegate for handling the Authenticated event.
	/// </summary>
	public delegate void AuthenticatedEventHandler(LoginTicket ticket);
}
