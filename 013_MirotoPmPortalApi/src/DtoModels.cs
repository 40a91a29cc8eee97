/*
 * Error payload shapes with no behaviour: ResponseStatus and Error hold similar string details,
 * and each has a single-property wrapper, ResponseStatusDto and ErrorResponse, so a serializer
 * nests them under a ResponseStatus or error key.
 */
namespace Miroto.Pm.PortalApi
{
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;

    public class ResponseStatus
    {
        public string ErrorCode { get; set; }

        public string Message { get; set; }

        public string ErrorReport { get; set; }

        public string Debug { get; set; }
    }

    [Serializable]
    public class Error
    {
        public string message { get; set; }

        public string code { get; set; }

        public string subcode { get; set; }

        public string report { get; set; }

        public string debug { get; set; }
    }

    [Serializable]
    public class ResponseStatusDto
    {
        public ResponseStatus ResponseStatus { get; set; }
    }

    [Serializable]
    public class ErrorResponse
    {
        public Error error { get; set; }
    }
}
