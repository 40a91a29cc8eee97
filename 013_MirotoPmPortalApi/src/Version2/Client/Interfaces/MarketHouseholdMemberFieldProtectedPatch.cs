/*
 * Protected patch for a household member field. It holds the target path, set at construction, and
 * Patch-wrapped id, temporary, remove and displayName, exposed through the matching IFieldPatch
 * interfaces.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketHouseholdMemberFieldProtectedPatch : IFieldPatch, IFieldPatchPath, IFieldPatchTemporary, IFieldPatchRemove, IFieldPatchId
    {
        public MarketHouseholdMemberFieldProtectedPatch(string path)
        {
            this.path = path;
        }

        public string path { get; set; }
        public Patch<string> id { get; set; }
        public Patch<bool> temporary { get; set; }
        public Patch<bool> remove { get; set; }
        public Patch<string> displayName { get; set; }
    }
}
