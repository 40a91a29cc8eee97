/*
 * Pairs an HTTP status code with an ApiError; the constructor throws ArgumentNullException for a
 * null error, so Error is never null.
 */
using System;
using System.Net;
using Miroto.Common.Errors;

namespace Miroto.Common.Api.ErrorHandling
{
    public class ErrorTranslation
    {
        public ErrorTranslation(HttpStatusCode status, ApiError error)
        {
            HttpStatus = status;
            Error = error ?? throw new ArgumentNullException(nameof(error));
        }

        public HttpStatusCode HttpStatus { get; }
        public ApiError Error { get; }
    }
}
