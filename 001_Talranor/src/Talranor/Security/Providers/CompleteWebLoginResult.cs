namespace Talranor.Security.Providers
{
	/// <summary>
	/// Represents success for an authenticated web login
	/// </summary>
	public class CompleteWebLoginResult
	{
		/// <summary>
		/// Both values are stored as given, and neither is checked for null.
		/// </summary>
		public CompleteWebLoginResult( LoginTicket ticket, string refreshToken )
		{
			Ticket = ticket;
			RefreshToken = refreshToken;
		}

		/// <summary>
		/// The ticket for the now authenticcated web session.
		/// </summary>
		public LoginTicket Ticket { get; }

		/// <summary>
		/// Refresh token for the now authenticated web session.
		/// </summary>
		public string RefreshToken { get; }
	}
}
