namespace Miroto.Hosting.WebService
{
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;

    /// <summary>
    /// Client of the error-report SOAP service, at the address set in <see cref="SoapHttpClientProtocol.Url"/>.
    /// </summary>
    [WebServiceBinding(Name = "ExceptionServiceSoap", Namespace = ExceptionService.Namespace)]
    public class ExceptionService : SoapHttpClientProtocol
    {
        /// <summary>
        /// The binding and every SOAP action are built from this namespace, so it must match the
        /// service's namespace.
        /// </summary>
        private const string Namespace = "http://services.talranor.se/2004/hosting/exception-service";

        /// <summary>
        /// Sends one error report; returns the tracking id the service gives it.
        /// </summary>
        [SoapDocumentMethod(Namespace + "/Write", RequestNamespace = Namespace, ResponseNamespace = Namespace)]
        public string Write(string applicationName, string machineName, string serverKey, string platform, string runtime, string exceptionType, string loginName, string source, string referrer, string exceptionSource,
            string messages, string stackTrace, string exceptionData, string form, string headers, string parameters, string cookies, string serverVariables, string additionalInfo, int priority)
        {
            // Arguments must stay in the order of the method parameters, because Invoke maps them
            // by position to the SOAP message parts.
            object[] results = this.Invoke("Write", new object[] {
                applicationName, machineName, serverKey, platform, runtime, exceptionType, loginName, source, referrer, exceptionSource,
                messages, stackTrace, exceptionData, form, headers, parameters, cookies, serverVariables, additionalInfo, priority });
            // The service's single return value, the tracking id, comes first in the results
            // array.
            return (string)results[0];
        }
    }

    public class WriteCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal WriteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>The tracking id of the written report.</summary>
        public string Result
        {
            get
            {
                // Throws if the asynchronous call failed or was cancelled, before any result is
                // read.
                this.RaiseExceptionIfNecessary();
                return (string)this.results[0];
            }
        }
    }
}
