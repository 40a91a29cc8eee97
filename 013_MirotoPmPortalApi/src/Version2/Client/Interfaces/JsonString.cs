namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// Wraps raw JSON text in an object so it travels as a json member rather than as a bare
    /// string.
    /// </summary>
    public class JsonString
    {
        /// <summary>
        /// Json, as a String value
        /// </summary>
        public string json { get; set; }

        /// <summary>
        /// Convert implict to from a System.String instance.
        /// </summary>
        /// <param name="s">The value to pass to json</param>
        public static implicit operator JsonString(string s)
        {
            // A null string still yields a non-null JsonString whose json is null.
            return new JsonString
            {
                json = s,
            };
        }
    }
}
