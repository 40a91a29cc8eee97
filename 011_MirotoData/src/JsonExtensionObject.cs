/*
 * Subclasses keep JSON members that match no property in extensionData and write them back out.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace Miroto.Data
{
    public abstract class JsonExtensionObject
    {
        [JsonExtensionData]
        protected IDictionary<string, JToken> extensionData;
    }
}
