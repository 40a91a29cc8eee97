/*
 * Small auth response types: AuthLogout answers the logout request, and AuthCompletedActor is
 * nested inside AuthCompleted.
 */
using Miroto.Common.Errors;
using ServiceStack;

// ReSharper disable InconsistentNaming

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

public class AuthLogout
{
    public string redirect { get; set; }
}

public class AuthCompletedActor
{
    public string displayName { get; set; }
    public string identifier { get; set; }
    public long id { get; set; }
}
