/*
 * Declares conversion between exceptions and API error translations, plus registration of handler
 * functions producing those translations.
 */
using Miroto.Common.Errors;
using System;

namespace Miroto.Common.Api.ErrorHandling
{
	public interface IErrorTranslatorService
	{
		void RegisterToErrorHandler(Func<Exception, string, ErrorTranslation> handler);
		ErrorTranslation ToError(Exception exception, string errorReportNumber);
		Exception ToException(ApiError error);
	}
}
