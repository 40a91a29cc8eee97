using System;
using System.Collections;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using Talranor;
using Talranor.Hosting;
using Talranor.Hosting.Faults;
using Talranor.Security;
using Miroto.Common.Diagnostics;
using Miroto.Hosting.WebService;
using Miroto.IO;
using Miroto.Threading;
using ApplicationMaintainanceException=Talranor.ApplicationMaintainanceException;
using NotSignedInException=Talranor.Services.NotSignedInException;

namespace Talranor
{
	public sealed class ExceptionReporting
	{
		private const string RedactedString = "**redacted**";

		//Prevent initialization
		private ExceptionReporting()
		{
		}

		public static string DecodeReportingUrl(string encodedUrl)
		{
			if (encodedUrl == null)
				return null;

			// Malformed Base64 throws FormatException here; unlike the InjectHtml helpers, it is
			// not caught.
			return Encoding.UTF8.GetString(Convert.FromBase64String(encodedUrl));
		}

		public static string EncodeReportingUrl(string url)
		{
			if (url == null)
				return null;

			return Convert.ToBase64String(Encoding.UTF8.GetBytes(url));
		}

		public static string EncodeInjectHtml(string b64Html)
		{
			if (b64Html == null)
				return null;

			try
			{
				// Encryption failures yield null rather than an exception, so callers must treat
				// null as "no injection".
				return SecureState.Encrypt("InjectHtml:" + b64Html);
			}
			catch
			{
				return null;
			}
		}

		public static string DecodeInjectHtml(string b64Html)
		{
			if (b64Html == null)
				return null;

			try
			{
				string inject = SecureState.Decrypt(b64Html);
				// The prefix check rejects any valid encrypted state that was not produced by
				// EncodeInjectHtml. 11 is the length of "InjectHtml:".
				if (inject.StartsWith("InjectHtml:"))
					return inject.Substring(11);
				return null;
			}
			catch
			{
				return null;
			}
		}

		public static void Test(string message)
		{
			// This goes straight to the file fallback with the test flag set, bypassing the fault
			// service and any handlers.
			LogExceptionToFile(new ApplicationException("Test error. Please ignore."), new ApplicationException(message), null, null, true);
		}

		public static void CheckMaintainanceMode()
		{
			HostingConfig config = HostingConfig.GetConfig(true);

			if (config.MaintainanceMode)
				throw new ApplicationMaintainanceException((string)null);
		}

		/// <summary>
		/// Reports the specified exception asynchronously. Since the reporting is asynchronous it is not possible to get the tracking ID for the exception
		/// Additionally any errors thrown during the exception reporting is swallowed and debug logged, so the exception reporting itself will never fail.
		/// </summary>
		/// <param name="exception">The exception to report</param>
		/// <param name="priority">The priority of the exception, defaults to low</param>
		/// <param name="source">Any additional source information to provide when reporting the exception, e.g. the current website request path, if not provided this will be auto-detected</param>
		/// <param name="additionalInfo">Any additional information the programmer wants to provide</param>
		/// <param name="appInstanceId">Unique identifier of the application writing this error, e.g. for browser applications this would be the browser instance id, optional.</param>		
		public static async Task<ReportingInfo> ReportOneWayAsync(Exception exception, FaultPriority priority = FaultPriority.Low, string source = null, string additionalInfo = null, string appInstanceId = null)
		{
			try
			{
				// The login name is passed as null here, so reports made through this method carry
				// no user name. A handler may also run synchronously before the first await.
				return await ReportAsync(exception, source, additionalInfo, priority, null, appInstanceId);
			}
			catch (Exception reportingException)
			{
				try
				{
					Debugging.WriteLine("Exception reporting failed:");
					Debugging.WriteLine(reportingException);
					Debugging.WriteLine("Original exception that failed exception reporting:");
					Debugging.WriteLine(exception);
				}
				catch { }

				return null;
			}
		}

		/// <summary>
		/// Reports the specified exception and swallows any errors during the exception reporting itself, meaning that the exception reporting will never fail.
		/// </summary>
		/// <param name="exception">The exception to report</param>
		public static ReportingInfo ReportOneWay(Exception exception)
		{
			try
			{
				return Report(exception);
			}
			catch (Exception reportingException)
			{
				try
				{
					Debugging.WriteLine("Exception reporting failed:");
					Debugging.WriteLine(reportingException);
					Debugging.WriteLine("Original exception that failed exception reporting:");
					Debugging.WriteLine(exception);
				}
				catch { }

				return null;
			}
		}
		/// <summary>
		/// Reports the specified exception and swallows any errors during the exception reporting itself, meaning that the exception reporting will never fail.
		/// </summary>
		/// <param name="exception">The exception to report</param>
		/// <param name="priority">The priority of the exception</param>
		public static ReportingInfo ReportOneWay(Exception exception, FaultPriority priority)
		{
			try
			{
				return Report(exception, priority);
			}
			catch (Exception reportingException)
			{
				Debugging.WriteLine("Exception reporting failed:");
				Debugging.WriteLine(reportingException);
				return null;
			}
		}
		/// <summary>
		/// Reports the specified exception and swallows any errors during the exception reporting itself, meaning that the exception reporting will never fail.
		/// </summary>
		/// <param name="exception">The exception to report</param>
		/// <param name="source">Any additional source information to provide when reporting the exception, e.g. the current website request path</param>
		/// <param name="additionalInfo">Any additional information the programmer wants to provide</param>
		public static ReportingInfo ReportOneWay(Exception exception, string source, string additionalInfo)
		{
			try
			{
				return Report(exception, source, additionalInfo);
			}
			catch (Exception reportingException)
			{
				Debugging.WriteLine("Exception reporting failed:");
				Debugging.WriteLine(reportingException);
				return null;
			}
		}
		/// <summary>
		/// Reports the specified exception and swallows any errors during the exception reporting itself, meaning that the exception reporting will never fail.
		/// </summary>
		/// <param name="exception">The exception to report</param>
		/// <param name="source">Any additional source information to provide when reporting the exception, e.g. the current website request path</param>
		/// <param name="additionalInfo">Any additional information the programmer wants to provide</param>
		/// <param name="priority">The priority of the exception</param>
		public static ReportingInfo ReportOneWay(Exception exception, string source, string additionalInfo, FaultPriority priority)
		{
			try
			{
				return Report(exception, source, additionalInfo, priority);
			}
			catch (Exception reportingException)
			{
				Debugging.WriteLine("Exception reporting failed:");
				Debugging.WriteLine(reportingException);
				return null;
			}
		}

		public static ReportingInfo Report(Exception exception)
		{
			return Report(exception, null, null, FaultPriority.Low);
		}

		public static ReportingInfo Report(Exception exception, FaultPriority priority)
		{
			return Report(exception, null, null, priority);
		}

		public static ReportingInfo Report(Exception exception, string source, string additionalInfo)
		{
			return Report(exception, source, additionalInfo, FaultPriority.Low);
		}

		internal static bool IsProtectedData(string name)
		{
			if (name == null)
				return false;

			// The match is a case-insensitive substring test. For example, "X-Authorization-Token"
			// and "UserPassword2" both match.
			name = name.ToLower();
			return name.IndexOf("password") >= 0 || name.IndexOf("authentication") >= 0 || name.IndexOf("authorization") >= 0 || name.IndexOf("secret") >= 0;
		}

		/// <summary>
		/// Report an <see cref="Exception" />.
		/// </summary>
		/// <param name="exception">The exception to report</param>
		/// <param name="source">Any additional source information to provide when reporting the exception, e.g. the current website request path</param>
		/// <param name="additionalInfo">Any additional information the programmer wants to provide</param>
		/// <param name="priority">The priority of the exception</param>
		public static ReportingInfo Report(Exception exception, string source, string additionalInfo, FaultPriority priority)
		{
			string loginName = TryGetCurrentUserName();
			return Report(exception, source, additionalInfo, priority, loginName);
		}

		/// <summary>
		/// Report an <see cref="Exception" /> asynchronously.
		/// </summary>
		/// <param name="exception">The exception to report</param>
		/// <param name="source">Any additional source information to provide when reporting the exception, e.g. the current website request path</param>
		/// <param name="additionalInfo">Any additional information the programmer wants to provide</param>
		/// <param name="priority">The priority of the exception</param>
		public static Task<ReportingInfo> ReportAsync(Exception exception, string source, string additionalInfo, FaultPriority priority)
		{
			string loginName = TryGetCurrentUserName();
			return ReportAsync(exception, source, additionalInfo, priority, loginName);
		}

		/// <summary>
		/// Attempt to retrieve the current login name of the user. This method may not work in a .NET Framework context, and returns null instead.
		/// </summary>
		private static string TryGetCurrentUserName()
		{
			string loginName = null;

			try
			{
				loginName = SecurityServices.CurrentUserUnsafe?.Name;

				if (loginName == null && PasswordCredentials.Current != null)
					loginName = PasswordCredentials.Current.Name + ", federation " + PasswordCredentials.Current.FederationGuid + " (unverified password credentials)";
			}
			catch (Exception reportingLoadException)
			{
				// Configuration errors are expected where security services are not set up, so
				// only other failures are debug-logged.
				if (!(reportingLoadException is ConfigurationErrorsException) && !(reportingLoadException.InnerException is ConfigurationErrorsException))
					Debugging.WriteLine(string.Format("Could not retrieve current user: {0}", reportingLoadException));
			}

			return loginName;
		}

		/// <summary>
		/// Report an <see cref="Exception" />.
		/// </summary>
		/// <param name="exception">The exception to report</param>
		/// <param name="source">Any additional source information to provide when reporting the exception, e.g. the current website request path</param>
		/// <param name="additionalInfo">Any additional information the programmer wants to provide</param>
		/// <param name="priority">The priority of the exception</param>
		/// <param name="loginName">The currently logged in user, if any</param>
		public static ReportingInfo Report(Exception exception, string source, string additionalInfo, FaultPriority priority, string loginName)
		{
			if (exception == null)
				throw new ArgumentNullException("exception");

			if (source == null)
			{
				try
				{
					if (HttpContext.Current != null)
						source = (string)HttpContext.Current.Items["miroto.errorReporting.source"];
				}
				catch { }
			}


			// Copying the event delegate to a local avoids a race if the last subscriber detaches
			// between the null check and the call.
			ExceptionReportingWriteHandler h = WriteExceptionReport;

			if (h != null)
			{
				ExceptionReportingWriteEventArgs args = new ExceptionReportingWriteEventArgs { Exception = exception, Source = source, AdditionalInformation = additionalInfo, FaultPriority = priority };
				h(null, args);

				// A handler that sets IsHandled fully replaces reporting to the fault service, and
				// its ReturnResult is returned as is, even if null.
				if (args.IsHandled)
					return args.ReturnResult;
			}

			return ReportToHosting(exception, ref source, additionalInfo, priority, loginName);
		}


		/// <summary>
		/// Report an <see cref="Exception" /> asynchronously.
		/// </summary>
		/// <param name="exception">The exception to report</param>
		/// <param name="source">Any additional source information to provide when reporting the exception, e.g. the current website request path</param>
		/// <param name="additionalInfo">Any additional information the programmer wants to provide</param>
		/// <param name="priority">The priority of the exception</param>
		/// <param name="loginName">The currently logged in user, if any</param>
		/// <param name="appInstanceId">Unique identifier of the application writing this error, e.g. for browser applications this would be the browser instance id</param>
		public static async Task<ReportingInfo> ReportAsync(Exception exception, string source, string additionalInfo, FaultPriority priority, string loginName, string appInstanceId = null)
		{
			if (exception == null)
				throw new ArgumentNullException("exception");

			//We unwrap AggregateExceptions with a single InnerException so errors are more readable,
			//and so callers don't always have to unwrap to get a real stack-trace.
			if (exception is AggregateException && exception.InnerException != null && (exception as AggregateException).InnerExceptions.Count == 1)
			{
				exception = exception.InnerException;
			}

			if (source == null)
			{
				try
				{
					if (HttpContext.Current != null)
						source = (string)HttpContext.Current.Items["miroto.errorReporting.source"];
				}
				catch { }
			}

			var eventArgs = new ExceptionReportingWriteEventArgs { Exception = exception, Source = source, AdditionalInformation = additionalInfo, FaultPriority = priority, AppInstanceId = appInstanceId };

			// When an async handler is set, the synchronous event is not raised at all, even if
			// the async handler leaves IsHandled false.
			ExceptionReportingWriteHandlerAsync ah = WriteExceptionReportAsync;

			if (ah != null)
			{
				await ah(eventArgs);

				if (eventArgs.IsHandled)
					return eventArgs.ReturnResult;
			}
			else
			{
				ExceptionReportingWriteHandler h = WriteExceptionReport;
				if (h != null)
				{
					h(null, eventArgs);

					if (eventArgs.IsHandled)
						return eventArgs.ReturnResult;
				}
			}

			return ReportToHosting(exception, ref source, additionalInfo, priority, loginName);
		}

		private static ReportingInfo ReportToHosting(Exception exception, ref string source, string additionalInfo, FaultPriority priority, string loginName)
		{
			HostingConfig config = HostingConfig.GetConfig(true);

			string referrer = null;
			string form = null;
			string headers = null;
			string cookies = null;
			string serverVariables = null;
			string parameters = null;
			HttpContext context = HttpContext.Current;
			string url = null;
			string rootUrl = null;
			if (context != null)
			{
				rootUrl = context.Request.Url.GetLeftPart(UriPartial.Authority) + context.Request.ApplicationPath;

				//Make sure that we are pointing at an aspx page
				if (rootUrl.EndsWith("/"))
					rootUrl += config.Exceptions.ApplicationRootPage;
				else
					rootUrl += "/" + config.Exceptions.ApplicationRootPage;

				url = context.Request.Url.ToString();
				// Only a caller-supplied or context-item source takes precedence over the request
				// URL.
				if (url != null && source == null)
					source = url;

				if (context.Request.UrlReferrer != null)
					referrer = context.Request.UrlReferrer.ToString();

				// The keys are copied before iterating so the collection is not enumerated while
				// cookies are read from it. Only the value is redacted; name, path, expiry and
				// domain are always written.
				ArrayList cookieKeys = new ArrayList(context.Request.Cookies.Keys);
				foreach (string key in cookieKeys)
				{
					HttpCookie cookie = context.Request.Cookies[key];
					string value = cookie.Value;

					// Redaction is decided by the key name alone, so a sensitive value under an
					// innocuous name is reported as is.
					if (IsProtectedData(key))
						value = RedactedString;

					cookies = cookies + cookie.Name + "|" + cookie.Path + "|" + cookie.Expires + "|" + cookie.Domain + "|" + value + "\n";
				}

				ArrayList serverVariablesKeys = new ArrayList(context.Request.ServerVariables.Keys);
				foreach (string key in serverVariablesKeys)
				{
					string value = context.Request.ServerVariables[key];

					if (IsProtectedData(key))
						value = RedactedString;

					serverVariables = serverVariables + key + "|" + value + "\n";
				}

				foreach (string key in context.Request.Form.Keys)
				{
					string value = context.Request.Form[key];

					if (IsProtectedData(key))
						value = RedactedString;

					form = form + key + "|" + value + "\n";
				}

				foreach (string key in context.Request.Headers.Keys)
				{
					string value = context.Request.Headers[key];

					if (IsProtectedData(key))
						value = RedactedString;

					headers = headers + key + "|" + value + "\n";
				}

				foreach (string key in context.Request.QueryString.Keys)
				{
					string value = context.Request.QueryString[key];

					if (IsProtectedData(key))
						value = RedactedString;

					parameters = parameters + key + "|" + value + "\n";
				}
			}
			string rayId = DiagnosticsContext.GetRayId();
			// The correlation ID is prepended as a pseudo-header so it is reported even without an
			// HTTP context, when headers would otherwise be null.
			if (rayId != null)
				headers = "DiagnosticsCorrelationId|" + rayId + "\n" + headers;

			// Any AggregateException is unwrapped to its first inner exception here, even when it
			// has several. Type checks, messages and the stack trace below all refer to that first
			// inner exception only.
			if (exception is AggregateException && exception.InnerException != null)
			{
				exception = exception.InnerException;
			}

			//Select appropiate error page generating cause string
			string cause = "Error";
			string exceptionPage = null;
			string ss = null;
			// Cause selects the error-page variant. The checks run in order, so for a type
			// deriving from two of these, the first match wins. NotSignedIn keeps the general
			// error page.
			if (exception is AccessDeniedException)
			{
				AccessDeniedException accessException = (exception as AccessDeniedException);
				ss = "&Permission=" + accessException.DisplayName;
				exceptionPage = config.Exceptions.PermissionDeniedPage;
				cause = "Access";
			}
			else if (exception is NotSignedInException || exception is NotAuthenticatedException)
			{
				cause = "NotSignedIn";
			}
			else if (exception is IncompatibleVersionException)
			{
				exceptionPage = config.Exceptions.VersionErrorPage;
				cause = "Versioning";
			}
			else if (exception is ApplicationMaintainanceException)
			{
				// Maintenance deliberately shares the version error page and is told apart only by
				// the Cause parameter.
				exceptionPage = config.Exceptions.VersionErrorPage;
				cause = "Maintainance";
			}
			else if (exception is CookiesRequiredException)
			{
				exceptionPage = config.Exceptions.CookiesErrorPage;
				cause = "Cookies";
			}

			// The general error page is the fallback whenever no specific page applies or the
			// specific page is not configured.
			if (exceptionPage == null)
				exceptionPage = config.Exceptions.ErrorPage;

			string exMessages = "";
			StringBuilder otherInfo = new StringBuilder();
			int count = 0;
			// At most 10 levels of the inner-exception chain are joined. The separator marker lets
			// the receiving service split the messages again, so it must stay in step with that
			// service.
			for (Exception ex = exception; count < 10 && ex != null; ex = ex.InnerException, count++)
			{
				if (exMessages.Length > 0)
					exMessages += "<-!-messagemark-!->";
				exMessages += ex.Message;

				//Special case - ReflectionTypeLoadException
				ReflectionTypeLoadException reflectException = ex as ReflectionTypeLoadException;
				if (reflectException != null)
				{
					otherInfo.AppendLine("LoaderExceptions:\r\n");
					foreach (Exception lex in reflectException.LoaderExceptions)
					{
						otherInfo.AppendLine(lex.ToString());
					}
				}
			}

			string machineName = HostEnvironment.MachineName;
			string stackTrace = exception.StackTrace;
			// Exceptions created but never thrown have a null StackTrace. In that case the inner
			// exception's trace is used when it exists.
			if (stackTrace == null && exception.InnerException != null)
				stackTrace = exception.InnerException.StackTrace;

			try
			{
				// The null-conditional on otherInfo is redundant, since it is never null, but
				// harmless.
				string exceptionData = exception + otherInfo?.ToString();
				Debugging.WriteLine(priority, exceptionData);

				ExceptionService svc = GetService(config.Exceptions.Provider);

				string trackingId = svc.Write(config.ApplicationName, machineName, config.ServerKey, "ASP.NET", ".NET", exception.GetType().FullName, loginName, source, referrer, exception.Source,
											exMessages, stackTrace, exceptionData, form, headers, parameters, cookies, serverVariables, additionalInfo, (int)priority);

				string exceptionUrl = null;
				if (exceptionPage != null)
				{
					// The root and source URLs are URL-encoded so they stay single parameters of the
					// error-page link.
					exceptionUrl = AddUrlParameter(exceptionPage, "TrackingId=" + trackingId + "&Cause=" + cause + ss + "&Root=" + HttpUtility.UrlEncode(rootUrl) + "&Source=" + HttpUtility.UrlEncode(url));
				}
				return new ReportingInfo(trackingId, cause, exceptionUrl, null, null);
			}
			catch (Exception reportingException)
			{
				// With ManageHandlerFailures off, a failure to reach the fault service is rethrown
				// to the caller. With it on, the report goes to a local file instead, and the
				// tracking ID may stay null if file logging also fails.
				if (config.Exceptions.ManageHandlerFailures)
				{
					string trackingId = null;
					try
					{
						trackingId = LogExceptionToFile(reportingException, exception, loginName, exMessages, false);
					}
					catch { }
					Debugging.WriteLine("Exception reporting failed. Error logged to file with tracking id '" + trackingId + "'.");
					// This fallback URL leaves out the Root and Source parameters that the success
					// path adds.
					string exceptionUrl = AddUrlParameter(exceptionPage, "TrackingId=" + trackingId + "&Cause=" + cause + ss);
					return new ReportingInfo(trackingId, cause, exceptionUrl, null, null);
				}

				throw;
			}
		}

		static string LogExceptionToFile(Exception x, Exception original, string loginName, string message, bool test)
		{
			HostingConfig config = HostingConfig.GetConfig(true);

			//Make sure the directory exists
			if (!Directory.Exists(config.ReportingPath))
				Directory.CreateDirectory(config.ReportingPath);

			string path = Path.Combine(config.ReportingPath, DateTime.Now.ToString("yyMMdd"));
			try
			{
				Directory.CreateDirectory(path);
			}
			catch { }

			Console.WriteLine(path);

			// Locking on the type serialises file logging within this process, so two reports
			// written in the same minute cannot both pick the same unused name between the
			// File.Exists check and the file creation. Other processes sharing the reporting path
			// are not covered by this lock.
			lock (typeof(ExceptionReporting))
			{
				string trackingId = null;
				string reportingFile = null;
				bool badTrackingId = false;
				for (int i = 0; i < 30; i++)
				{
					// The ID is machine name, date, minute and four letters; StaticRandom.Next(0,
					// 24) with an exclusive upper bound gives 'A' to 'X', so Y and Z never occur.
					// An example is X-WEB01-240315-1432KQBD. Up to 30 candidates are tried before
					// giving up.
					trackingId = "X-" + HostEnvironment.MachineName.ToUpper() + "-" + DateTime.Now.ToString("yyMMdd") + "-" +
						  DateTime.Now.ToString("HHmm") +
								 ((char)('A' + StaticRandom.Next(0, 24))).ToString() +
								 ((char)('A' + StaticRandom.Next(0, 24))).ToString() +
								 ((char)('A' + StaticRandom.Next(0, 24))).ToString() +
								((char)('A' + StaticRandom.Next(0, 24))).ToString();
					reportingFile = Path.Combine(path, PathFormatUtility.PlatformPath(trackingId) + ".report");
					if (!File.Exists(reportingFile))
					{
						// Despite its name, this flag is true when a free file name was found, and
						// false only after all 30 tries hit existing files.
						badTrackingId = true;
						break;
					}
				}
				if (!badTrackingId)
					throw new InvalidOperationException("A unique filename, to write an exception report to, could not be found.");

				// OpenOrCreate opens an existing file without truncating it. The name was just
				// checked to be free, so this normally creates a new file.
				using (StreamWriter writer = new StreamWriter(new FileStream(reportingFile, FileMode.OpenOrCreate, FileAccess.Write, FileShare.Read), Encoding.Unicode))
				{
					writer.WriteLine(">>>>>>>>>>>>>>>>>>>>>>>>>>>");
					writer.WriteLine(":EXCEPTION-MODULE-FAILURE>>");
					writer.WriteLine(test.ToString());
					writer.WriteLine(":EXCEPTION-GUID>>");
					writer.WriteLine(Guid.NewGuid());
					writer.WriteLine(":APPLICATIONNAME>>");
					writer.WriteLine(config.ApplicationName);
					writer.WriteLine(":SERVERKEY>>");
					writer.WriteLine(config.ServerKey);
					writer.WriteLine(":MACHINE-NAME>>");
					writer.WriteLine(HostEnvironment.MachineName);
					writer.WriteLine(":LOGIN-NAME>>");
					writer.WriteLine(loginName);
					writer.WriteLine(":EXCEPTION-TYPE>>");
					writer.WriteLine(original.GetType().FullName);
					writer.WriteLine(":ERROR-TO-REPORT>>");
					writer.WriteLine(original.ToString());
					writer.WriteLine("->>>>>>>>>>>>>>>>>>>>>>>>>>>");
					writer.WriteLine(":ERROR-SOURCE>>");
					writer.WriteLine(original.Source);
					writer.WriteLine("->>>>>>>>>>>>>>>>>>>>>>>>>>>");
					writer.WriteLine(":ERROR-MESSAGE>>");
					writer.WriteLine(message);
					writer.WriteLine("->>>>>>>>>>>>>>>>>>>>>>>>>>>");
					writer.WriteLine(":EXCEPTION-STACKTRACE>>");
					writer.WriteLine(original.StackTrace);
					writer.WriteLine("->>>>>>>>>>>>>>>>>>>>>>>>>>>");

					if (x != null)
					{
						writer.WriteLine(":MODULE-FAILURE>>");
						writer.WriteLine(x.ToString());
						writer.WriteLine("/>>>>>>>>>>>>>>>>>>>>>>>>>>>");
					}
					
					writer.WriteLine();
				}
				return trackingId;
			}
		}

		static async Task<string> LogExceptionToFileAsync(Exception x, Exception original, string loginName, string message, bool test)
		{
			HostingConfig config = HostingConfig.GetConfig(true);

			//Make sure the directory exists
			if (!Directory.Exists(config.ReportingPath))
				Directory.CreateDirectory(config.ReportingPath);

			string path = Path.Combine(config.ReportingPath, DateTime.Now.ToString("yyMMdd"));
			try
			{
				Directory.CreateDirectory(path);
			}
			catch { }

			// This variant takes no lock, so concurrent async calls in the same minute can pick
			// the same name and open the same file with OpenOrCreate.
			string trackingID = null;
			string reportingFile = null;
			bool badTrackingID = false;
			for (int i = 0; i < 30; i++)
			{

				trackingID = 
					"X-" + HostEnvironment.MachineName.ToUpper() + "-" + DateTime.Now.ToString("yyMMdd") + "-" + DateTime.Now.ToString("HHmm") +
					((char)('A' + StaticRandom.Next(0, 24))).ToString() +
					((char)('A' + StaticRandom.Next(0, 24))).ToString() +
					((char)('A' + StaticRandom.Next(0, 24))).ToString() +
					((char)('A' + StaticRandom.Next(0, 24))).ToString();

				reportingFile = Path.Combine(path, PathFormatUtility.PlatformPath(trackingID) + ".report");
				if (!File.Exists(reportingFile))
				{
					badTrackingID = true;
					break;
				}
			}
			if (!badTrackingID)
				throw new InvalidOperationException("A unique filename, to write an exception report to, could not be found.");

			using (StreamWriter writer = new StreamWriter(new FileStream(reportingFile, FileMode.OpenOrCreate, FileAccess.Write, FileShare.Read, 4096, true), Encoding.Unicode))
			{
				await writer.WriteLineAsync(">>>>>>>>>>>>>>>>>>>>>>>>>>>");
				await writer.WriteLineAsync(":EXCEPTION-MODULE-FAILURE>>");
				await writer.WriteLineAsync(test.ToString());
				await writer.WriteLineAsync(":EXCEPTION-GUID>>");
				await writer.WriteLineAsync(Guid.NewGuid().ToString());
				await writer.WriteLineAsync(":APPLICATIONNAME>>");
				await writer.WriteLineAsync(config.ApplicationName);
				await writer.WriteLineAsync(":SERVERKEY>>");
				await writer.WriteLineAsync(config.ServerKey);
				await writer.WriteLineAsync(":MACHINE-NAME>>");
				await writer.WriteLineAsync(HostEnvironment.MachineName);
				await writer.WriteLineAsync(":LOGIN-NAME>>");
				await writer.WriteLineAsync(loginName);
				await writer.WriteLineAsync(":EXCEPTION-TYPE>>");
				await writer.WriteLineAsync(original.GetType().FullName);
				await writer.WriteLineAsync(":ERROR-TO-REPORT>>");
				await writer.WriteLineAsync(original.ToString());
				await writer.WriteLineAsync("->>>>>>>>>>>>>>>>>>>>>>>>>>>");
				await writer.WriteLineAsync(":ERROR-SOURCE>>");
				await writer.WriteLineAsync(original.Source);
				await writer.WriteLineAsync("->>>>>>>>>>>>>>>>>>>>>>>>>>>");
				await writer.WriteLineAsync(":ERROR-MESSAGE>>");
				await writer.WriteLineAsync(message);
				await writer.WriteLineAsync("->>>>>>>>>>>>>>>>>>>>>>>>>>>");
				await writer.WriteLineAsync(":EXCEPTION-STACKTRACE>>");
				await writer.WriteLineAsync(original.StackTrace);
				await writer.WriteLineAsync("->>>>>>>>>>>>>>>>>>>>>>>>>>>");

				if (x != null)
				{
					await writer.WriteLineAsync(":MODULE-FAILURE>>");
					await writer.WriteLineAsync(x.ToString());
					await writer.WriteLineAsync("/>>>>>>>>>>>>>>>>>>>>>>>>>>>");
				}

				await writer.WriteLineAsync();
			}
			Debugging.WriteLine("-> Error report written to " + reportingFile);

			return trackingID;
		}

		static internal string AddUrlParameter(string url, string parameter)
		{
			// The separator depends on whether the URL already has a query string. A null URL
			// yields a relative "?param" link.
			if (url == null || url.IndexOf("?") == -1)
				return url + "?" + parameter;
			else
				return url + "&" + parameter;
		}

		private static ExceptionService GetService(string provider)
		{
			ExceptionService svc = new ExceptionService();
			svc.Url = provider;
			return svc;
		}

		public static event ExceptionReportingWriteHandler WriteExceptionReport;
		public static ExceptionReportingWriteHandlerAsync WriteExceptionReportAsync { get; set; }
	}
	[Serializable]
	public class NamedParameter
	{
		private string key;
		private string value;

		public NamedParameter(string key, string value)
		{
			this.key = key;
			this.value = value;
		}
		/// <summary>
		/// A null value becomes an empty string, because ToString on an empty nullable returns "".
		/// </summary>
		public NamedParameter(string key, long? value)
		{
			this.key = key;
			this.value = value.ToString();
		}

		public string Key
		{
			get
			{
				return this.key;
			}
		}
		public string Value
		{
			get
			{
				return this.value;
			}
			set
			{
				this.value = value;
			}
		}
	}

	public class NamedParameterAttribute : Attribute
	{
		public NamedParameterAttribute()
		{
		}
	}
}
