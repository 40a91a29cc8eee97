/*
 * Declares initializing, saving and logging off login tickets by session identifier, and listing
 * active logins.
 */
namespace Talranor.Security
{
	public interface ILogonSessionManager
	{
		LoginTicket InitializeTicket(string defaultSessionID);

		void SaveTicket(LoginTicket ticket, string secureSessionIdentifier);

		void LogOff(LoginTicket ticket, string secureSessionIdentifier);

		string[] GetActiveLogins();
	}
}
