/*
 * Holds the resource part of an Office365Notis; JsonProperty maps keys such as "@odata.etag",
 * which are not valid C# identifiers, onto ordinary properties.
 */
using Miroto.Common.Errors;
using Newtonsoft.Json;

namespace Miroto.Pm.Api.PortalApi.DataContracts
{
    public class Office365ResursData
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }
        [JsonProperty(PropertyName = "@odata.etag")]
        public string ODataEtag { get; set; }
        [JsonProperty(PropertyName = "@odata.id")]
        public string ODataId { get; set; }
        [JsonProperty(PropertyName = "@odata.type")]
        public string ODataType { get; set; }
    }
}
