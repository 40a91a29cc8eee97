/*
 * Enumerates three certificate kinds, implicitly numbered 0 (Authority) to 2 (Developer).
 */
namespace Talranor.Hosting.Deployment
{
	public enum SoftwarePublisherCertificateType
	{
		Authority,
		Publisher,
		Developer
	}
}
