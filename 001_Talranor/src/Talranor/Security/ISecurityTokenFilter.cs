/*
 * Declares a single hook that initializes a token for a service address.
 */
namespace Talranor.Security
{
	public interface ISecurityTokenFilter
	{
		void InitializeToken(ServiceAddress address);
	}
}
