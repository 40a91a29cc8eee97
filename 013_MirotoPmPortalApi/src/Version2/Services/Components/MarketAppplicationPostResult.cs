/*
 * Result whose id is a list of strings, not a single id.
 */
namespace Miroto.Pm.PortalApi.Version2.Services.Components
{
    using System.Collections.Generic;
    using ServiceStack;

    public class MarketAppplicationPostResult
    {
        public List<string> id { get; set; }
    }
}
