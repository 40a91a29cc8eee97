/*
 * GET request with query values for id, structure, customer, errand class, entry, path and a
 * reference name to use. newErrand is a plain bool that defaults to false.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/relation/", "GET, OPTIONS")]
    public class ErrandsRelationGet
    {
        public string id { get; set; }
        public string structureId { get; set; }
        public string useReferenceName { get; set; }
        public string customerId { get; set; }
        public string errandClassId { get; set; }
        public string entryId { get; set; }
        public string path { get; set; }
        public bool newErrand { get; set; }
    }
}
