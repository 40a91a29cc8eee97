/*
 * PATCH request that updates the applicant profile with generic value patches keyed by string; it
 * returns no body.
 */
using System.Collections.Generic;
using ServiceStack;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Route("/v2/market/applicant/profile", "PATCH, OPTIONS")]
    public class MarketApplicantProfilePatch : IReturnVoid
    {
        public Dictionary<string, MarketGenericValuePatch> generics { get; set; }
    }

}
