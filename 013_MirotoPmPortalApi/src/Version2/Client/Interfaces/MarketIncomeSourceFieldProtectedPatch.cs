/*
 * Patch for one income source field, addressed by the path given to the constructor. Every other
 * member is a Patch, so a null member can be told apart from one that carries a value, including a
 * null order.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketIncomeSourceFieldProtectedPatch : IFieldPatch, IFieldPatchPath, IFieldPatchTemporary, IFieldPatchRemove, IFieldPatchId
    {
        public MarketIncomeSourceFieldProtectedPatch(string path)
        {
            this.path = path;
        }

        public string path { get; set; }
        public Patch<string> id { get; set; }
        public Patch<bool> temporary { get; set; }
        public Patch<bool> remove { get; set; }
        public Patch<int?> order { get; set; }
        public Patch<string> displayName { get; set; }
        public Patch<bool> reviewRequired { get; set; }
    }
}
