/*
 * Public patch for a generic errand field, adding nothing to GenericFieldPatch;
 * ErrandGenericFieldProtectedPatch imports from it.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    public class ErrandGenericFieldPatch : GenericFieldPatch
    {
    }
}
