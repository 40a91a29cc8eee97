/*
 * Carries one username suggestion for a customer auth post.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class CustomersItemPostAuth
	{
		public string usernameSuggestion { get; set; }
	}
}
