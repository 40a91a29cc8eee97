/*
 * Holds settable hooks that decide from a string whether a request is an API request and encode an
 * ErrorTranslation into content plus content type.
 */
using System;

namespace Miroto.Common.Api.ErrorHandling
{
    public static class ApiErrorResponseBuilder
    {
        public static Func<string, bool> IsApiRequest { get; set; }
        public static Func<string, ErrorTranslation, EncodedError> EncodeError { get; set; }

    }

    public class EncodedError
    {
        public string ContentType { get; set; }
        public string Content { get; set; }
    }
}
