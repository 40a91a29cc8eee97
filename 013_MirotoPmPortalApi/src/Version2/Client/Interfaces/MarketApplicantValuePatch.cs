/*
 * Client patch for an applicant value, holding one field patch per key, which Export turns into a
 * protected patch.
 */
using System.Collections.Generic;
using System.Linq;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketApplicantValuePatch
    {
        public Dictionary<string, MarketApplicantFieldValuePatch> values { get; set; }

        public MarketApplicantValueProtectedPatch Export(string path)
        {
            var protectedPatch = new MarketApplicantValueProtectedPatch(path);

            // A null values map stays null. Each entry keeps its key and is exported with a null
            // path, while the path goes only to the outer patch.
            protectedPatch.values = values?.ToDictionary(i => i.Key, i => i.Value.Export(path: null));

            return protectedPatch;
        }
    }
}
