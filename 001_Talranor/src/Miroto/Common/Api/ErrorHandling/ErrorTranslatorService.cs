/*
 * Translates between API error records and exceptions in both directions. ToException picks one
 * exception class per error type and copies the code and report number. ToError first unwraps one
 * AggregateException level, then asks the registered handlers in registration order, then tests
 * built-in exception types in a fixed order, and finally falls back to a 500 internal error. The
 * handler list is per-instance state that RegisterToErrorHandler fills and each ToError call
 * reads, so handlers must be registered before the errors they should translate arrive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Security;
using Talranor;
using Miroto.Common.Errors;
using ErrorType = Miroto.Common.Errors.ApiErrorType;

// ReSharper disable once CheckNamespace
namespace Miroto.Common.Api.ErrorHandling
{
	/// <summary>Hantera felmeddelanden.</summary>
	public class ErrorTranslatorService : IErrorTranslatorService
	{
		/// <inheritdoc />
		public Exception ToException(ApiError error)
		{
			// A null error yields a null exception rather than a thrown one.
			if(error == null)
			{
				return null;
			}

			// Stays null when the type matches none of the five checks below, for example
			// ErrorType.Internal, so callers can receive null for a non-null error.
			var exception = default(Exception);

			if(error.Type == ErrorType.Authorization)
			{
				// Debug text wins over Title when present, and the report number is appended with
				// the English label.
				exception = new AuthorizationException(AppendErrorReportNumber(error.Debug ?? error.Title, error.Report, true)) { ErrorCode = error.Code, ErrorReportNumber = error.Report };
			}

			if(error.Type == ErrorType.Forbidden)
			{
				exception = new AccessDeniedException(AppendErrorReportNumber(error.Debug ?? error.Title, error.Report, true)) { ErrorCode = error.Code, ErrorReportNumber = error.Report };
			}

			if(error.Type == ErrorType.User)
			{
				// User errors show only Title, the text meant for the person, and get no report
				// number appended.
				exception = new HumanErrorException(error.Title) { ErrorCode = error.Code, ErrorReportNumber = error.Report };
			}

			if(error.Type == ErrorType.Machine)
			{
				exception = new MachineErrorException(AppendErrorReportNumber(error.Debug ?? error.Title, error.Report, true)) { ErrorCode = error.Code, ErrorReportNumber = error.Report };
			}

			if(error.Type == ErrorType.Unavailable)
			{
				// Unavailable errors keep Debug or Title as it is, without the report number.
				exception = new ServiceUnavailableException(error.Debug ?? error.Title) { ErrorCode = error.Code, ErrorReportNumber = error.Report };
			}

			return exception;
		}

		/// <summary>
		/// Appends the report number unless it is already in the text. A null report returns the
		/// message unchanged, and a null message returns the bare report. Example with report R1:
		/// "Token missing." becomes "Token missing. Error report R1", while "Token missing" becomes
		/// "Token missing, Error report R1". The english flag picks the English or the Swedish
		/// label, and every call in this class passes true.
		/// </summary>
		private string AppendErrorReportNumber(string message, string report, bool english)
		{
			if(report == null)
			{
				return message;
			}

			if(message == null)
			{
				return report;
			}

			if(message.Contains(report))
			{
				return message;
			}

			return message + (message.EndsWith(".") ? " " : ", ") + (english ? "Error report " : "Felrapport ") + report;
		}

		/// <summary>
		/// Custom translators that ToError consults before any built-in mapping, kept in
		/// registration order.
		/// </summary>
		private List<Func<Exception, string, ErrorTranslation>> toErrorHandlers =
			new List<Func<Exception, string, ErrorTranslation>>();

		/// <inheritdoc />
		public void RegisterToErrorHandler(Func<Exception, string, ErrorTranslation> handler)
		{
			// Registering the same delegate again is ignored. Delegate equality compares target
			// and method, so an equal delegate built separately also counts as a duplicate.
			if(!toErrorHandlers.Contains(handler))
			{
				toErrorHandlers.Add(handler);
			}
		}

		/// <inheritdoc />
		public ErrorTranslation ToError(Exception exception, string errorReportNumber)
		{
			// Only one level is unwrapped. InnerException of an AggregateException is its first
			// inner exception, so any further inner exceptions are not translated.
			if(exception is AggregateException && exception.InnerException != null)
			{
				// Den yttersta AggregateException har nästan ingen uppgift så använd den inre istället
				exception = exception.InnerException;
			}

			// The first handler that returns non-null wins, so handlers can override every
			// built-in mapping below; a null result passes the exception on.
			foreach(var toErrorHandler in toErrorHandlers)
			{
				var translation = toErrorHandler(exception, errorReportNumber);
				if(translation != null)
				{
					return translation;
				}
			}

			// An explicit errorReportNumber argument takes precedence over the number carried by
			// the exception.
			if(exception is FieldViolationException fieldViolationException)
			{
				return new ErrorTranslation(HttpStatusCode.BadRequest, new ApiError(ErrorType.User, fieldViolationException.ErrorCode, fieldViolationException.Message, errorReportNumber ?? fieldViolationException.ErrorReportNumber));
			}

			if(exception is HumanErrorException humanErrorException)
			{
				return new ErrorTranslation(HttpStatusCode.BadRequest, new ApiError(ErrorType.User, humanErrorException.ErrorCode, humanErrorException.Message, errorReportNumber ?? humanErrorException.ErrorReportNumber));
			}

			if(exception is ServiceUnavailableException serviceUnavailableException)
			{
				return new ErrorTranslation(HttpStatusCode.ServiceUnavailable, new ApiError(ErrorType.Unavailable, serviceUnavailableException.ErrorCode, serviceUnavailableException.Message, errorReportNumber ?? serviceUnavailableException.ErrorReportNumber, serviceUnavailableException.Message));
			}

			if(exception is MachineErrorException machineError)
			{
				// The exception message is hidden behind a generic Swedish text for the user and
				// travels only in the last ApiError argument; the status code comes from the error
				// code.
				return new ErrorTranslation(GetMachineErrorStatuscode(machineError), new ApiError(ErrorType.Machine, machineError.ErrorCode, "Ett oväntat fel inträffade, kontakta oss så hjälper vi dig", errorReportNumber ?? machineError.ErrorReportNumber, machineError.Message));
			}

			// AccessDeniedFaultException is a FaultException, unrelated to AccessDeniedException,
			// so each needs its own check. Neither these branches nor the authorization branches
			// below fall back to a report number stored on the exception.
			if(exception is AccessDeniedFaultException)
			{
				return new ErrorTranslation(HttpStatusCode.Forbidden, new ApiError(ErrorType.Forbidden, "AccessDenied", exception.Message, errorReportNumber));
			}

			if(exception is AccessDeniedException)
			{
				return new ErrorTranslation(HttpStatusCode.Forbidden, new ApiError(ErrorType.Forbidden, (exception as AccessDeniedException).ErrorCode ?? "AccessDenied", exception.Message, errorReportNumber));
			}

			if(exception is AuthorizationException authorizationException)
			{
				return new ErrorTranslation(HttpStatusCode.Unauthorized, new ApiError(ErrorType.Authorization, authorizationException.ErrorCode, exception.Message, errorReportNumber));
			}

			if(exception is Talranor.Services.NotSignedInException || exception is NotAuthenticatedException)
			{
				return new ErrorTranslation(HttpStatusCode.Unauthorized, new ApiError(ErrorType.Authorization, "NotSignedIn", exception.Message, errorReportNumber));
			}

			// Token exceptions
			if(exception is Microsoft.IdentityModel.Tokens.SecurityTokenExpiredException)
			{
				// Only the expired-token case is typed Authorization; the other token failures
				// below are typed Machine while still answering 401.
				return new ErrorTranslation(HttpStatusCode.Unauthorized, new ApiError(ErrorType.Authorization, "TokenExpired", "Authorization token expired", errorReportNumber));
			}

			if(exception is Microsoft.IdentityModel.Tokens.SecurityTokenInvalidLifetimeException)
			{
				return new ErrorTranslation(HttpStatusCode.Unauthorized, new ApiError(ErrorType.Machine, "TokenLifetime", "Authorization token lifetime error", errorReportNumber));
			}

			if(exception is Microsoft.IdentityModel.Tokens.SecurityTokenNotYetValidException)
			{
				return new ErrorTranslation(HttpStatusCode.Unauthorized, new ApiError(ErrorType.Machine, "TokenNotYetValid", "Authorization token not yet valid", errorReportNumber));
			}

			if(exception is Microsoft.IdentityModel.Tokens.SecurityTokenSignatureKeyNotFoundException)
			{
				return new ErrorTranslation(HttpStatusCode.Unauthorized, new ApiError(ErrorType.Machine, "TokenSignatureKeyNotFound", "Authorization token signature key not found", errorReportNumber));
			}

			if(exception is Microsoft.IdentityModel.Tokens.SecurityTokenUnableToValidateException)
			{
				return new ErrorTranslation(HttpStatusCode.Unauthorized, new ApiError(ErrorType.Machine, "TokenUnableToValidate", "Authorization token cannot be validated", errorReportNumber));
			}

			if(exception is Microsoft.IdentityModel.Tokens.SecurityTokenInvalidAudienceException)
			{
				return new ErrorTranslation(HttpStatusCode.Unauthorized, new ApiError(ErrorType.Machine, "TokenInvalidAudience", "Authorization token has an invalid audience", errorReportNumber));
			}

			if(exception is Microsoft.IdentityModel.Tokens.SecurityTokenInvalidAlgorithmException)
			{
				return new ErrorTranslation(HttpStatusCode.Unauthorized, new ApiError(ErrorType.Machine, "TokenInvalidAlgorithm", "Authorization token has an invalid algorithm", errorReportNumber));
			}

			if(exception is Microsoft.IdentityModel.Tokens.SecurityTokenInvalidIssuerException)
			{
				return new ErrorTranslation(HttpStatusCode.Unauthorized, new ApiError(ErrorType.Machine, "TokenInvalidIssuer", "Authorization token has an invalid issuer", errorReportNumber));
			}

			if(exception is Microsoft.IdentityModel.Tokens.SecurityTokenInvalidSignatureException)
			{
				return new ErrorTranslation(HttpStatusCode.Unauthorized, new ApiError(ErrorType.Machine, "TokenInvalidSignature", "Authorization token has an invalid signature", errorReportNumber));
			}

			if(exception is Microsoft.IdentityModel.Tokens.SecurityTokenInvalidSigningKeyException)
			{
				return new ErrorTranslation(HttpStatusCode.Unauthorized, new ApiError(ErrorType.Machine, "TokenInvalidSigningKey", "Authorization token has an invalid signing key", errorReportNumber));
			}

			if(exception is Microsoft.IdentityModel.Tokens.SecurityTokenInvalidTypeException)
			{
				return new ErrorTranslation(HttpStatusCode.Unauthorized, new ApiError(ErrorType.Machine, "TokenInvalidType", "Authorization token has an invalid type", errorReportNumber));
			}

			// Token validation failures deriving from this type that no earlier check matched land
			// here, so this check must stay after the specific token types.
			if(exception is Microsoft.IdentityModel.Tokens.SecurityTokenValidationException)
			{
				return new ErrorTranslation(HttpStatusCode.Unauthorized, new ApiError(ErrorType.Machine, "TokenValidation", "Authorization token validation failed", errorReportNumber));
			}

			// Every other exception ends here with no error code, including a null exception,
			// which no check above matches. With a null errorReportNumber the message ends in an
			// empty report label.
			return new ErrorTranslation(HttpStatusCode.InternalServerError, new ApiError(ErrorType.Internal, null, "Något gick fel i våra system, var god försök igen senare. Om felet kvarstår och det hindrar dig från att göra något; kontakta oss så hjälper vi dig. Felrapport: " + errorReportNumber, errorReportNumber));
		}

		/// <summary>
		/// Maps three machine error codes to their HTTP statuses. Any other code, including null,
		/// gives 400, so "Conflict" yields 409 and "Timeout" yields 400.
		/// </summary>
		private static HttpStatusCode GetMachineErrorStatuscode(MachineErrorException machineError)
		{
			var result = HttpStatusCode.BadRequest;
			switch(machineError.ErrorCode)
			{
				case "NotFound":
					result = HttpStatusCode.NotFound;
					break;

				case "Conflict":
					result = HttpStatusCode.Conflict;
					break;

				case "NotImplemented":
					result = HttpStatusCode.NotImplemented;
					break;
			}

			return result;
		}
	}
}
