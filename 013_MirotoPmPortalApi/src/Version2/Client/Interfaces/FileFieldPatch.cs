/*
 * Patch form of a file field; each member is a Patch, so members that are not set stay null.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class FileFieldPatch
	{
		public Patch<string> label { get; set; }
		public Patch<string> description { get; set; }
		public Patch<bool> required { get; set; }
		public Patch<int> expiresAfterDays { get; set; }
	}
}
