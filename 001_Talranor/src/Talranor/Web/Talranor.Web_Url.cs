using System;

namespace Talranor.Web
{
    /// <summary>
    /// Provides utility functions for classes that are intended for URL generation.
    /// </summary>
    public class Url
    {
        /// <summary>
        /// Removes an ending slash ('/') of a URL string if token is found.
        /// </summary>
        /// <param name="url">URL string.</param>
        /// <returns>URL without ending slash ('/').</returns>
        public static string TrimEndingSlash(string url)
        {
            // Removes only one slash, so "a//" becomes "a/".
            if (url != null && url.EndsWith("/"))
                return url.Substring(0, url.Length - 1);
            return url;
        }

        /// <summary>
        /// Appends ending slash ('/') to URL string if token not found.
        /// </summary>
        /// <param name="url">URL string.</param>
        /// <returns>URL with ending slash ('/').</returns>
        public static string EndingSlash(string url)
        {
            // Empty input returns null, not "/".
            if (string.IsNullOrEmpty(url)) return null;
            if (url.EndsWith("/")) return url;
            return url + "/";
        }

        /// <summary>
        /// Combines two URL strings.
        /// </summary>
        /// <param name="url1">A URL string.</param>
        /// <param name="url2">A URL string.</param>
        /// <returns>The combined string of both urls.</returns>
        public static string Combine(string url1, string url2)
        {
            if (string.IsNullOrEmpty(url1)) return url2;
            if (string.IsNullOrEmpty(url2)) return url1;

            // Exactly one slash is kept at the join, so "a/" plus "/b" and "a" plus "b" both give
            // "a/b".
            if (url1.EndsWith("/"))
            {
                if (url2.StartsWith("/"))
                    return url1 + url2.Substring(1);
                else
                    return url1 + url2;
            }
            else
            {
                if (url2.StartsWith("/"))
                    return url1 + url2;
                else
                    return url1 + "/" + url2;
            }
        }

        /// <summary>
        /// Appends the input parameters at the end of a URL string.
        /// </summary>
        /// <param name="url">URL string.</param>
        /// <param name="parameters">Parameters to append in string format.</param>
        /// <returns>URL with appended parameters.</returns>
        public static string AppendParameters(string url, string parameters)
        {
            if (url == null || url.Length == 0) return parameters;
            if (parameters == null || parameters.Length == 0) return url;

            // Any '?' already in the URL means the new parameters are joined with '&'.
            if (url.IndexOf("?") == -1) return url + "?" + parameters;
            else return url + "&" + parameters;
        }

        /// <summary>
        /// Removes parameters whose name is equal to the name of the input name from a URL string.
        /// </summary>
        /// <param name="url">URL string.</param>
        /// <param name="name">Name of the URL string the parameters of which are to be removed.</param>
        /// <returns>URL without parameter matching the input name.</returns>
        public static string TrimParameters(string url, string name)
        {
            if (url == null) return null;
            // Matching ignores case. The '?' is rebuilt before the first kept parameter, so
            // removing the first one still gives a valid query, e.g. "p?x=1&y=2" without x gives
            // "p?y=2".
            name = name.ToLower();
            var p = url.Split(new char[] { '&', '?' });
            var first = true;
            var u = p[0];
            for (int i = 1; i < p.Length; i++)
            {
                string param = p[i];
                if (!param.ToLower().StartsWith(name + "="))
                {
                    if (first) { u = u + "?" + param; first = false; }
                    else u = u + "&" + param;
                }
            }
            return u;
        }
    }
}
