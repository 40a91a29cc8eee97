/*
 * Maps an incoming JSON notification, through Newtonsoft.Json property names, onto change type,
 * client state, resource, subscription id and expiry, with resourceData parsed into
 * Office365ResursData.
 */
using System;
using Newtonsoft.Json;

namespace Miroto.Pm.Api.PortalApi.DataContracts
{
    public class Office365Notis
    {
        [JsonProperty(PropertyName = "changeType")]
        public string ChangeType { get; set; }
        [JsonProperty(PropertyName = "clientState")]
        public string ClientState { get; set; }
        [JsonProperty(PropertyName = "resource")]
        public string Resource { get; set; }
        /// <summary>
        /// Non-nullable, so a payload without this field yields default(DateTimeOffset).
        /// </summary>
        [JsonProperty(PropertyName = "subscriptionExpirationDateTime")]
        public DateTimeOffset SubscriptionExpirationDateTime { get; set; }
        [JsonProperty(PropertyName = "subscriptionId")]
        public string SubscriptionId { get; set; }
        [JsonProperty(PropertyName = "resourceData")]
        public Office365ResursData ResourceData { get; set; }
    }
}
