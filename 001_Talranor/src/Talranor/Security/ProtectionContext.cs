/*
 * Enumerates two protection scopes, Machine (0) and User (1).
 */
namespace Talranor.Security
{
	public enum ProtectionContext
	{
		Machine,
		User
	}
}
