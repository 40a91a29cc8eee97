/*
 * Immutable pair of an authorization header's scheme and parameter string, both set once by the
 * constructor.
 */
namespace Talranor.Security
{
	public class ProcessAuthorizationHeaderArgs
	{
		public ProcessAuthorizationHeaderArgs(string scheme, string parameters)
		{
			Scheme = scheme;
			Parameters = parameters;
		}

		public string Scheme { get; }

		public string Parameters { get; } 
	}
}
