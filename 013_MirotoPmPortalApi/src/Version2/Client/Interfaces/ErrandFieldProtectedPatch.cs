/*
 * Patch marker for the errand field set; it carries no data and only implements IFieldPatch.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    public class ErrandFieldProtectedPatch : IFieldPatch
    {
        public ErrandFieldProtectedPatch()
        {
        }
    }
}
