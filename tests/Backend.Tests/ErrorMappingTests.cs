/*
 * Checks how exceptions cross service borders: ExceptionServices wraps an exception as a SOAP
 * fault and unwraps it, ErrorTranslator maps exceptions to API errors with an HTTP status and
 * back, and exceptions round-trip through binary serialization. The tests also pin down what
 * people see: faults of exceptions not meant for people show a general message, and an error
 * report number is appended to the text.
 */
using System;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
using System.ServiceModel;
using Miroto;
using Miroto.Common.Api.ErrorHandling;
using Miroto.Common.Errors;
using Talranor;
using Talranor.Hosting;
using Xunit;

namespace Backend.Tests
{
    public class ErrorMappingTests
    {
        [Fact]
        public void ExceptionServicesWrapsAnExceptionAsAFaultAndUnwrapsIt()
        {
            var soapFault = ExceptionServices.WrapException(new HumanErrorException("Fel i indata"), null, false);
            var back = Assert.IsType<HumanErrorException>(ExceptionServices.UnwrapException(soapFault));
            Assert.Equal("Fel i indata", back.Message);

            FaultException<GenericProcessedFault> fault = ExceptionServices.WrapFaultException(new HumanErrorException("Fel i indata"), new ReportingInfo("R1", "Error", null, null, null), false);
            Assert.Equal("Fel i indata", fault.Detail.DisplayMessage);
            // The reason is the display message followed by the report number R1 taken from the
            // ReportingInfo.
            Assert.Equal("Fel i indata Felrapport: R1.", fault.Reason.ToString());
        }

        [Fact]
        public void FaultsShowOnlyMessagesMeantForPeople()
        {
            // The NullReferenceException's text is kept out of the display message, which falls
            // back to the server's general error text.
            Assert.Equal("Ett fel inträffade på servern.", ExceptionServices.WrapFaultException(new NullReferenceException("secret"), null, false).Detail.DisplayMessage);
            Assert.DoesNotContain("secret", ExceptionServices.WrapException(new System.Security.SecurityException("secret"), null, true).Message);
            // An unknown SOAP fault type comes back as an InvalidOperationException.
            var unknown = ExceptionServices.WrapException(new NullReferenceException("x"), null, false);
            Assert.IsType<InvalidOperationException>(ExceptionServices.UnwrapException(unknown));
        }

        [Fact]
        public void ErrorTranslatorTurnsAnExceptionIntoAnApiErrorAndBack()
        {
            // The NotFound error code picks HTTP 404 here, and the message goes to the error's
            // Debug field.
            var translation = ErrorTranslator.Default.ToError(new MachineErrorException("Objektet finns inte") { ErrorCode = "NotFound" }, "R1");
            Assert.Equal(HttpStatusCode.NotFound, translation.HttpStatus);
            Assert.Equal(ApiErrorType.MachineError, translation.Error.Type);
            Assert.Equal("Objektet finns inte", translation.Error.Debug);

            var back = Assert.IsType<MachineErrorException>(ErrorTranslator.Default.ToException(translation.Error));
            // Coming back, the report number R1 is appended to the message.
            Assert.Equal("Objektet finns inte, Error report R1", back.Message);
            Assert.Equal("NotFound", back.ErrorCode);
        }

        [Fact]
        public void ErrorTypesMapBackToTheirExceptionsAndUnknownErrorsAreInternal()
        {
            var human = ErrorTranslator.Default.ToError(new HumanErrorException("Fel i indata") { ErrorCode = "Input" }, null);
            // HumanErrorException maps to 400, and its message comes back without report text
            // since no report number was given.
            Assert.Equal(HttpStatusCode.BadRequest, human.HttpStatus);
            Assert.Equal("Fel i indata", Assert.IsType<HumanErrorException>(ErrorTranslator.Default.ToException(human.Error)).Message);

            var unavailable = ErrorTranslator.Default.ToError(new ServiceUnavailableException("Stängd"), "R2");
            // ServiceUnavailableException maps to 503 and AuthorizationException below to 401,
            // each coming back as its own type.
            Assert.Equal(HttpStatusCode.ServiceUnavailable, unavailable.HttpStatus);
            Assert.Equal("Stängd", Assert.IsType<ServiceUnavailableException>(ErrorTranslator.Default.ToException(unavailable.Error)).Message);

            var denied = ErrorTranslator.Default.ToError(new AuthorizationException("Ingen behörighet"), "R3");
            Assert.Equal(HttpStatusCode.Unauthorized, denied.HttpStatus);
            Assert.IsType<AuthorizationException>(ErrorTranslator.Default.ToException(denied.Error));

            // An exception type without its own mapping becomes a 500 whose title ends with the
            // report number, and ToException gives null for it.
            var other = ErrorTranslator.Default.ToError(new AggregateException(new NullReferenceException()), "R4");
            Assert.Equal(HttpStatusCode.InternalServerError, other.HttpStatus);
            Assert.EndsWith("Felrapport: R4", other.Error.Title);
            Assert.Null(ErrorTranslator.Default.ToException(other.Error));
        }

        [Fact]
        public void AnAggregateOnTheBorderShowsTheMessageOfTheExceptionItHolds()
        {
            // The border looks inside the aggregate, so the inner exception's message is shown.
            var fault = ExceptionServices.ProcessFaultExceptionOnBorder(new AggregateException(new HumanErrorException("Fel i indata")), false);

            Assert.Equal("Fel i indata", fault.Detail.DisplayMessage);
        }

        /// <summary>
        /// Serializes an exception with BinaryFormatter into memory and reads it back, rewinding
        /// the stream first so Deserialize starts at the beginning, as happens when it crosses a
        /// remoting boundary.
        /// </summary>
        private static T CrossABoundary<T>(T exception) where T : Exception
        {
            var formatter = new BinaryFormatter();
            var stream = new MemoryStream();
            formatter.Serialize(stream, exception);
            stream.Position = 0;
            return (T)formatter.Deserialize(stream);
        }

        [Fact]
        public void ExceptionsKeepTheirOwnValuesAcrossABoundary()
        {
            var human = CrossABoundary(new HumanErrorException("Fel i indata", null, "Försök igen", "Fel") { ErrorCode = "Input", ErrorReportNumber = "R1" });
            // Each custom property, not just the message, must survive, so these exception types
            // have to serialize their own fields.
            Assert.Equal(("Fel i indata", "Försök igen", "Fel", "Input", "R1"), (human.Message, human.Tip, human.Title, human.ErrorCode, human.ErrorReportNumber));

            var machine = CrossABoundary(new MachineErrorException("Broken", null, "tip", "title") { ErrorCode = "E1" });
            Assert.Equal(("tip", "title", "E1"), (machine.Tip, machine.Title, machine.ErrorCode));

            var update = CrossABoundary(new ApplicationUpdateRequiredException("App", new Uri("http://localhost/app"), null));
            Assert.Equal(new Uri("http://localhost/app"), update.UpdateDownloadUri);
        }
    }
}
