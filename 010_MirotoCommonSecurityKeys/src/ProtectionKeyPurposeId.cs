/*
 * Purposes a protection key can serve; the numbers are explicit and not sequential.
 */
namespace Miroto.Common.Security.Keys
{
	public enum ProtectionKeyPurposeId
	{
		Apps = 12,

		Transport = 14,
		Data = 24,
		Auth = 34
	}
}
