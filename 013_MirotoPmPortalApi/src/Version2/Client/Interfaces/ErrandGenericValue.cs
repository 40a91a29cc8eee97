/*
 * Public generic errand value, adding nothing to GenericValue; ErrandGenericValueProtected.Export
 * fills it.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    public class ErrandGenericValue : GenericValue
    {
    }
}
