/*
 * GET for a file by id and filename. It has no IReturn marker, so a typed client must name the
 * response type itself.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Route("/v2/system/files/{id}/{filename}", "GET, OPTIONS")]
    public class SystemFilesItemGet
    {
        public string id { get; set; }
        public string filename { get; set; }
    }
}
