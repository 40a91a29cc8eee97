/*
 * Takes over unhandled request errors in ASP.NET. On the application's Error event it reports the
 * exception, clears it and writes a replacement response. That response depends on the request and
 * the configuration: a JSON problem body for JSON clients, a plain 500 text, a redirect to the
 * report's message URL, or a small HTML or JavaScript page built from the configured display
 * target or script. In developer mode the exception is also kept briefly in a shared static table
 * under a random key, and GetLocalErrorDiagnostics can fetch it once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Web;
using System.Web.Caching;
using Talranor;
using Talranor.Diagnostics;
using Talranor.Security;
using Miroto.Common.Api.ErrorHandling;
using Miroto.Data;

namespace Talranor.Hosting.Faults
{
    public class ExceptionHandlerModule : IHttpModule
    {
        /// <summary>
        /// Sent as CORS headers only on JSON error responses, along with an any-origin allowance.
        /// </summary>
        private const string AccessControlAllowedMethods =
            "GET, POST, PUT, DELETE, PATCH, OPTIONS, HEAD";

        private const string AccessControlAllowedHeaders =
            "Content-Type, Authorization, Cache-Control, X-Api-Key, X-Miroto-Device-Key, X-Client-Version";

        private const string MimeTypeJson = "application/json";
        private const string MimeTypeJsonProblem = "application/problem+json";
        public ExceptionHandlerModule()
        {
            HostingConfig cfg = HostingConfig.GetConfig(true);
        }

        public void Init(HttpApplication context)
        {
            HostingConfig cfg = HostingConfig.GetConfig(true);
            context.PreRequestHandlerExecute += this.context_PreRequestHandlerExecute;
            context.Error +=
                new EventHandler(context_Error);
        }

        public void Dispose()
        {
        }

        private void context_PreRequestHandlerExecute(object sender, EventArgs e)
        {
        }

        private void CheckMaintainanceMode(HttpApplication application, HostingConfig config)
        {
            // Starts false, so any failure to read or check the current user leaves that user
            // locked out.
            bool allowedUser = false;
            try
            {
                allowedUser = config.IsMaintainanceUser(SecurityServices.CurrentUser.Name);
            }
            catch
            {
                // Ignorera...
            }
            if (!allowedUser)
            {
                ReportingInfo info =
                    ExceptionReporting.Report(new ApplicationMaintainanceException(config.ApplicationName));
                // Redirect with endResponse true ends the request here, so users who are not
                // maintenance users never reach the normal error handling.
                application.Context.Response.Redirect(info.MesageUrl, true);
            }
        }

        private void context_Error(object sender, EventArgs e)
        {
            HttpApplication application = sender as HttpApplication;
            // Set before any early return, so the flag is present for every error that reaches
            // this handler, including ones it then skips.
            application.Context.Items["miroto.errorReporting.failed"] = true;
            HostingConfig cfg = HostingConfig.GetConfig(true);
            if (!cfg.Exceptions.Enabled)
            {
                return;
            }
            if (cfg.MaintainanceMode)
            {
                CheckMaintainanceMode(application, cfg);
            }
            try
            {
                string url = application.Request.Url.ToString();
                if (cfg.Exceptions.ErrorPage != null &&
                    url.ToLower().IndexOf("/" + cfg.Exceptions.ErrorPage.ToLower()) > 0)
                {
                    return;
                }
                Exception lastException = application.Server.GetLastError();
                // Unwraps at most one HttpUnhandledException and then one HttpException, so the
                // report gets the inner exception instead of the ASP.NET wrapper.
                if (lastException is HttpUnhandledException && lastException.InnerException != null)
                {
                    lastException = lastException.InnerException;
                }
                if (lastException is HttpException && lastException.InnerException != null)
                {
                    lastException = lastException.InnerException;
                }
                // Response.End and Redirect raise a thread abort to end a request, and such aborts
                // are not reported.
                if (lastException is System.Threading.ThreadAbortException)
                {
                    return;
                }
                ReportingInfo reportInfo = ExceptionReporting.Report(lastException);
                application.Context.Items["miroto.errorReporting.reportInfo"] = reportInfo;
                // Clearing the error stops ASP.NET from rendering its own error page after this
                // response.
                application.Server.ClearError();
                ReturnError(
                    cfg.Exceptions,
                    application,
                    reportInfo.MesageUrl,
                    reportInfo.ManagementUrl,
                    reportInfo.InjectHtml,
                    reportInfo.TrackingID,
                    reportInfo.Cause,
                    lastException);
            }
            catch(Exception x)
            {
                // A failure while reporting or responding either gets a fallback response that
                // points at the error page with Cause=Failed, or is only written to debug and
                // console output.
                if (cfg.Exceptions.ManageHandlerFailures)
                {
                    string url =
                        ExceptionReporting.AddUrlParameter(cfg.Exceptions.ErrorPage, "Cause=Failed");
                    ReturnError(cfg.Exceptions, application, url, null, null, null, "Failed", x);
                }
                else
                {
                    Debugging.WriteLine(x.ToString());
                    Console.WriteLine(x.ToString());
                }
            }
        }

        private void ReturnError(
            HostingExceptionConfig config,
            HttpApplication application,
            string messageUrl,
            string managementUrl,
            string injectHtml,
            string trackingID,
            string cause,
            Exception x)
        {
            var accept = application.Request.AcceptTypes;
            // JSON is chosen when an Accept entry equals application/json exactly, or when the
            // request content type starts with it. Example: a Content-Type of "application/json;
            // charset=utf-8" matches.
            if (accept?.Any(type => string.Equals(type, MimeTypeJson)) == true
                || application.Request.ContentType?.StartsWith(MimeTypeJson) == true)
            {
                ReturnErrorJson(application, trackingID, x);
                return;
            }
            
            // With no error page, display script or message URL there is nowhere to send the user,
            // so a bare 500 with the tracking id is written.
            if(config.ErrorPage == null && config.DisplayScript == null && messageUrl == null)
            {
                application.Response.StatusCode = 500;
                application.Response.StatusDescription = "Ett fel inträffade";
                application.Response.Write("Ett fel inträffade, se felrapport " + trackingID);
                application.Response.End();
            }
            else if(config.DisplayTarget == null && config.DisplayScript == null)
            {
                application.Context.Response.Redirect(messageUrl, true);
            }
            else
            {
                DoScriptedRedirect(config, application, messageUrl, managementUrl, injectHtml, trackingID, cause, x);
            }
        }

        private static void ReturnErrorJson(
            HttpApplication application,
            string trackingId,
            Exception exception)
        {
            ErrorTranslation translation = ErrorTranslator.Default.ToError(exception, trackingId);

            // EncodeError is an optional hook; when it is unset or returns null, the translated
            // error is serialized as application/problem+json.
            var encodedError = ApiErrorResponseBuilder.EncodeError?.Invoke(
                application.Request.Url.LocalPath,
                translation);

            if (encodedError == null)
            {
                encodedError = new EncodedError();
                encodedError.ContentType = MimeTypeJsonProblem;
                encodedError.Content = Miroto.Data.Json.Serialize(translation.Error);
            }

            var responseData = encodedError;

            HttpResponse response = application.Context.Response;
            // Header changes are wrapped so that a failure to set them, such as after headers were
            // sent, does not stop the body from being written.
            try
            {
                response.ContentType = encodedError.ContentType;
                response.StatusCode = (int)translation.HttpStatus;
                response.StatusDescription = translation.Error.Title;
                response.AddHeader("Access-Control-Allow-Origin", "*");
                response.AddHeader("Access-Control-Allow-Methods", AccessControlAllowedMethods);
                response.AddHeader("Access-Control-Allow-Headers", AccessControlAllowedHeaders);
            }
            catch
            {
                // Whatever, ignore...   
            }
            response.Write(responseData.Content);
            response.End();
        }

        private void DoScriptedRedirect(
            HostingExceptionConfig config,
            HttpApplication application,
            string messageUrl,
            string managementUrl,
            string injectHtml,
            string trackingID,
            string cause,
            Exception x)
        {
            string localIncidentKey;

            // Resets the response to an uncached 200 text/html before anything is written, so the
            // client renders the script or page that follows.
            ResetRequest(application);
            string encodedInjectHtml = ExceptionReporting.EncodeInjectHtml(injectHtml);
            string encodedManagementUrl = ExceptionReporting.EncodeReportingUrl(managementUrl);
            string encodedMessageUrl = ExceptionReporting.EncodeReportingUrl(messageUrl);
            // Null outside developer mode or when the temporary table is full; the script then
            // gets an empty string in that position.
            localIncidentKey = SaveLocalError(config, x);
            // A request with an AsyncCallback parameter gets a JavaScript throw statement instead
            // of an HTML page.
            if(application.Request["AsyncCallback"] != null)
            {
                string message, cssClass;
                if(x is HumanErrorException)
                {
                    message = x.Message;
                    cssClass = "HumanError";
                }
                else if(x is AccessDeniedException)
                {
                    // The \\n sequences in these literals reach the client as backslash-n, which
                    // the script string reads as line breaks.
                    message =
                        "Du saknar behörighet att använda funktionen.\\n\\nSpårningsnummer " + trackingID;
                    cssClass = "AccessDenied";
                }
                else
                {
                    message =
                        "Funktionen är inte tillgänglig just nu - försök igen senare.\\n\\n" +
                        "En felrapport har sparats. Om felet kvarstår en längre tid och\\n" +
                        "du väljer att rapportera felet, var vänlig uppge\\nfelrapportnummer " + trackingID +
                        ".";
                    cssClass = "Generic";
                }
                // Only the message goes through EncodeParamStringWithoutQuotes; the other values
                // are inserted as given or as ExceptionReporting encoded them.
                application.Response.Write(
                    "throw new JsError(\"" + EncodeParamStringWithoutQuotes(message) + "\", true, \"" + cssClass +
                    "\", null, \"" + trackingID + "\", \"" + cause + "\", \"" + localIncidentKey + "\", \"" +
                    encodedInjectHtml + "\", \"" + encodedManagementUrl + "\", \"" + encodedMessageUrl + "\");");
                application.Response.Flush();
                application.Response.End();
            }
            else
            {
                // A NotSignedIn cause logs the session out with null credentials before the page
                // is sent.
                if(cause == "NotSignedIn")
                {
                    // Reset the credentials from core...
                    SecurityServices.LogOn((string)null, (string)null);
                }
                application.Response.Write("<html>\r\n");
                application.Response.Write("\t<head>\r\n");
                application.Response.Write("\t\t<title>Ett fel inträffade</title>\r\n");
                application.Response.Write("\t\t<style>\r\n");
                application.Response.Write(
                    "\t\tbody { background: white; color: black; padding: 10px; margin-top: 13px; font-family: verdana, tahoma; font-size: 11px; }\r\n");
                application.Response.Write("\t\ta { color: darkred; color: #e45326; }\r\n");
                application.Response.Write("\t\t</style>\r\n");
                application.Response.Write("\t</head>\r\n");
                application.Response.Write("\t<body>\r\n");
                application.Response.Write("\t\t<script>\r\n");
                if(config.DisplayScript == null)
                {
                    // Navigates the configured display target, a script expression, to the message
                    // URL if it exists and has a document; otherwise it navigates the top window.
                    application.Response.Write(
                        "\t\t\tif(" + config.DisplayTarget + "!=null && " + config.DisplayTarget +
                        ".document!=null) {" + config.DisplayTarget + ".document.URL='" + messageUrl + "'; } else { top.document.URL='" +
                        messageUrl + "'; }\r\n");
                }
                else
                {
                    // DisplayScript is a format string whose placeholders are {0} tracking id, {1}
                    // cause, {2} message URL, {3} encoded management URL, {4} encoded inject HTML,
                    // {5} local incident key and {6} the literal false.
                    application.Response.Write(
                        "\t\t\t" +
                        String.Format(
                            config.DisplayScript,
                            trackingID,
                            cause,
                            messageUrl,
                            encodedManagementUrl,
                            encodedInjectHtml,
                            localIncidentKey,
                            "false"));
                }
                application.Response.Write("\t\t</script>\r\n");
                application.Response.Write(
                    "\t\tEtt fel inträffade.<br/><br/><a href=\"" + messageUrl +
                    "\">Mer information...</a>\r\n");
                application.Response.Write("\t</body>\r\n");
                application.Response.Write("</html>\r\n");
                application.Response.Flush();
                application.Response.End();
            }
        }

        /// <summary>
        /// Shared by every module instance; additions lock the dictionary itself, and entries live
        /// about ten seconds.
        /// </summary>
        private static Dictionary<string, Exception> temporaryExceptions = new Dictionary<string, Exception>();

        private string SaveLocalError(HostingExceptionConfig config, Exception x)
        {
            if(!config.IsDeveloperMode)
            {
                return null;
            }
            // The random key is the only way to fetch this exception back through
            // GetLocalErrorDiagnostics.
            string localIncidentKey = Cryptography.GenerateRandomText(32);
            lock(temporaryExceptions)
            {
                // Refuses new entries once more than five are held, so at most six exceptions are
                // kept at a time.
                if(temporaryExceptions.Count > 5)
                {
                    // Too many...
                    return null;
                }
                temporaryExceptions.Add(localIncidentKey, x);
            }
            // A thread-pool item sleeps 10,000 ms and then removes the entry, whether or not it
            // was already fetched.
            ThreadPool.QueueUserWorkItem(delegate (object state)
            {
                Thread.Sleep(10000);
                temporaryExceptions.Remove(localIncidentKey);
            });
            return localIncidentKey;
        }

        /// <summary>
        /// One-shot lookup: a found exception is removed, so a second call with the same key
        /// returns null, as do unknown or expired keys.
        /// </summary>
        public static Exception GetLocalErrorDiagnostics(string localIncidentKey)
        {
            Exception x;
            if(temporaryExceptions.TryGetValue(localIncidentKey, out x))
            {
                temporaryExceptions.Remove(localIncidentKey);
            }
            return x;
        }

        private static void ResetRequest(HttpApplication application)
        {
            // Make sure html only...
            try
            {
                // Headers can only be changed before they are sent; an HttpException from a late
                // change is swallowed so the error output still goes out.
                if(!application.Response.HeadersWritten)
                {
                    application.Response.ClearHeaders();
                    application.Response.ContentType = "text/html";
                    application.Response.StatusCode = 200;
                    application.Response.Cache.SetCacheability(HttpCacheability.NoCache);
                }
            }
            catch(HttpException)
            {
                // Ignorera... oftast Header cannot be modified!
            }
        }

        /// <summary>
        /// Escapes double quotes, single quotes, LF and CR so the text can sit inside a quoted
        /// script string; null becomes the text null. Example: a"b becomes a\"b.
        /// </summary>
        public static string EncodeParamStringWithoutQuotes(string p)
        {
            if(p == null)
            {
                return "null";
            }
            return p.Replace("\"", "\\\"").Replace("'", "\\'").Replace("\n", "\\n").Replace("\r", "\\r");
        }
    }
}
