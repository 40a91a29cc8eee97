/*
 * A server-side remoting channel sink that authenticates each incoming call before passing it down
 * the chain. It copies the ray, device and forwarded-for values into the diagnostics context and
 * looks up a login ticket by the session identifier the client sent. If there is no ticket or it
 * is invalid, the sink either completes a login from a challenge response, replies with a password
 * or delegation challenge wrapped in a NotAuthenticatedException, or lets the call through
 * anonymously when the provider allows it. The ticket is set as the principal only while the next
 * sink runs, and each request is written to telemetry with its duration and outcome.
 */
using System;
using System.Collections;
using System.Linq;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Messaging;
using System.IO;
using Talranor.Data;
using Talranor.Hosting;
using Miroto.Diagnostics.Telemetry;

namespace Talranor.Security.Remoting
{
	internal class ServerAuthenticationSink : IServerChannelSink
	{
		private IServerChannelSink next;


		internal ServerAuthenticationSink(IServerChannelSink next)
		{
			this.next = next;
		}


		public Stream GetResponseStream(IServerResponseChannelSinkStack sinkStack, object state, IMessage msg, ITransportHeaders headers)
		{
			return null;
		}


		public ServerProcessing ProcessMessage(IServerChannelSinkStack sinkStack, IMessage requestMsg, ITransportHeaders requestHeaders, Stream requestStream,
											   out IMessage responseMsg, out ITransportHeaders responseHeaders, out Stream responseStream)
		{
			DateTime startTime = DateTime.UtcNow;
			System.Diagnostics.Stopwatch stopwatch = System.Diagnostics.Stopwatch.StartNew();

			string rayId = null, deviceId = null, remoteIpAddress = null, typeName=null, methodName = null;

			try
			{
				// This sink is pushed onto the stack before any work is done and popped after the
				// next sink finishes successfully.
				sinkStack.Push(this, null);
				rayId = (string)requestMsg.Properties["lm.RayId"];
				Miroto.Common.Diagnostics.DiagnosticsContext.SetRayId(rayId);
				deviceId = (string)requestMsg.Properties["lm.DeviceKey"];
				Miroto.Common.Diagnostics.DiagnosticsContext.SetDeviceId(deviceId);
			    string fwdFor = (string) requestMsg.Properties["lm.ForwardedFor"];
				Miroto.Common.Diagnostics.DiagnosticsContext.SetForwardedFor(fwdFor);
			    // The remote address joins the forwarded-for chain with the transport's remote
			    // host data. For example, forwarded "A" and host "B" give "A, B". With no
			    // forwarded value, only the host data string remains.
			    remoteIpAddress = (fwdFor == null ? null : fwdFor + ", " ) + (requestHeaders.GetRemoteHostDataString());
				typeName = (string)requestMsg.Properties["__TypeName"];
				methodName = (string)requestMsg.Properties["__MethodName"];
				// The assembly-qualified type name is cut at the first comma, so "Ns.Service, Asm"
				// becomes "Ns.Service". A null name, or one without a comma, is kept as it is.
				if(typeName?.IndexOf(",") > 0)
				{
					typeName = typeName.Substring(0, typeName.IndexOf(","));
				}

				string sessionId = (string) requestMsg.Properties["lm.SessionID"];
				LoginTicket ticket = null;

				// Without a session identifier no lookup happens, so the request always goes
				// through the login branch below.
				if(sessionId != null)
				{
					ticket = SecurityServices.GetProvider(true).GetRemotingTicket(sessionId);
				}

				string newSessionId = null;
				if(ticket == null || ticket.IsValid == false)
				{
					NetworkLogInfo networkLogInfo = requestMsg.Properties["lm.networkLogInfo"] as NetworkLogInfo;
					if(networkLogInfo == null)
					{
						// If no NetworkLogInfo was sent in the headers, we 
						// assume this is an ASMX webservice call that already 
						// contains the SOAP Header ({Middleware}NetworkLogInfo)
						// and /or it was set from the IP address of the current
						// request in the PasswordChallengeResponse.ClientData.
						networkLogInfo = NetworkLogInfo.Create();
					}

					// Adding IP addresses to the NetworkLogInfo in cases where 
					// a server is only making a direct proxy call (in which 
					// case we are not given a NetworkLogInfo). 
					networkLogInfo.Extend(requestHeaders);

					// The order of these checks also determines the priority if more than 1 is present.
					PasswordChallengeResponse passwordResponse = requestMsg.Properties["lm.PasswordChallengeResponse"] as PasswordChallengeResponse;
					DelegationChallengeResponse delegationResponse = requestMsg.Properties["lm.DelegationChallengeResponse"] as DelegationChallengeResponse;

					// A solved challenge produces a new ticket that is saved under its secure
					// session identifier. That identifier is sent back in the reply so the client
					// can store it and reuse the session.
					if(passwordResponse != null)
					{
						// Challenge was solved, complete the embedded login
						EmbeddedLoginResult embeddedResult = SecurityServices.GetProvider(true).CompleteEmbeddedLogin(passwordResponse, false, false, false, networkLogInfo);
						if(embeddedResult == null)
						{
							throw new InvalidOperationException("SecurityServices.ComleteEmbeddedLogin() returned null.");
						}

						ticket = embeddedResult.Ticket;
						if(ticket.IsValid == false)
						{
							throw new InvalidOperationException("SecurityServices.ComleteEmbeddedLogin().IsValid returned false.");
						}

						SecurityServices.GetProvider(true).SaveRemotingTicket(ticket, ticket.SecureSessionIdentifier);
						newSessionId = ticket.SecureSessionIdentifier;
					}
					else if(delegationResponse != null)
					{
						// Challenge was solved.
						ticket = SecurityServices.GetProvider(true).CompleteDelegatedLogin(delegationResponse);
						if(ticket == null)
						{
							throw new InvalidOperationException("SecurityServices.CompleteDelegatedLogin() returned null.");
						}

						if(ticket.IsValid == false)
						{
							throw new InvalidOperationException("SecurityServices.CompleteDelegatedLogin().IsValid returned false.");
						}

						SecurityServices.GetProvider(true).SaveRemotingTicket(ticket, ticket.SecureSessionIdentifier);
						newSessionId = ticket.SecureSessionIdentifier;
					}
					else
					{
						// Challenge hasn't been solved yet.
						object delegationEnabled = requestMsg.Properties["lm.DelegationEnabled"];
						// The flag counts only when the property is present and true. A value that
						// is not a bool would make the cast throw.
						bool isDelegationEnabled = delegationEnabled != null && (bool) delegationEnabled;

						// A user name starts a password login. The reply carries a challenge built
						// from the login's salt, decrypted challenge, transfer key, federation,
						// algorithm and methods, and the requested method is not run.
						string user = requestMsg.Properties["lm.PasswordUser"] as string;
						if(user != null)
						{
							string federation = requestMsg.Properties["lm.PasswordFederation"] as string;
							EmbeddedLogin login = SecurityServices.GetProvider(true).StartEmbeddedLogin(federation, user, null, networkLogInfo);
                            PasswordChallenge challenge = new PasswordChallenge(login.Salt, login.DecryptedChallenge, login.TransferKey, login.Federation, login.Algorithm) {
                                Methods = login.Methods?.Select(i => new PasswordChallengeMethod(i.TypeName)).ToArray()
							}; 
							// The call message gives the reply its method details. The challenge
							// travels as a reply property, separate from the exception.
							responseMsg = new ReturnMessage(new NotAuthenticatedException(), requestMsg as IMethodCallMessage);
							responseHeaders = new TransportHeaders();
							responseMsg.Properties["lm.PasswordChallenge"] = challenge;
							responseStream = null;
							return ServerProcessing.Complete;
						}

						// A delegation challenge is created only when no password user was sent.
						if(isDelegationEnabled)
						{
							// Start a delegated login attempt.
							DelegationChallenge delegationChallenge = SecurityServices.GetProvider(true).CreateDelegationChallenge(requestMsg);
							responseMsg = new ReturnMessage(new NotAuthenticatedException(), requestMsg as IMethodCallMessage);
							responseHeaders = new TransportHeaders();
							responseMsg.Properties["lm.DelegationChallenge"] = delegationChallenge;
							responseStream = null;
							return ServerProcessing.Complete;
						}

						// We couldn't find any user or federation challenge tags
						// in the IMessage object. This could be bad or either
						// an anonymous Web Service call (such as WebDocs). Let's
						// check to see if anonymous sites are enabled.
						if(SecurityServices.GetProvider(true).IsAnonymous == false)
						{
							throw new InvalidOperationException("A username or delegation enabler was not provided by the client. Set the anonymousSite attribute to true in your app.config file to allow anonymous method calls.");
						}

						// If we are here, this means the user made an anonymous
						// webservice call. We want to process the rest of the 
						// sink chain as normal without authenticating the call.
						newSessionId = null;
						ticket = null;
					}
				}

				ServerProcessing serverProcessing;
			    try
			    {
			        // The principal is set only around the next sink's call and cleared in
			        // finally, so an exception from downstream does not leave it set on this
			        // thread.
			        SecurityServices.SetPrincipal(ticket, true, false);
				    serverProcessing = next.ProcessMessage(sinkStack, requestMsg, requestHeaders, requestStream, out responseMsg, out responseHeaders, out responseStream);
				    // The reply's lm.SessionID is set after every successful downstream call. It
				    // is null unless a login completed in this request, and the client reads it
				    // after answering a challenge.
				    responseMsg.Properties["lm.SessionID"] = newSessionId;
			    }
			    finally
			    {
                    SecurityServices.SetPrincipal(null, false, false);
			    }

				sinkStack.Pop(this);

                stopwatch.Stop();
				LoginTicket loginTicket = SecurityServices.CurrentUser;
				// A successful request is logged with its start time, elapsed time, type, method,
				// ray, address, user and device. On failure, the same kind of record is written
				// with the exception type name and the report's tracking ID.
				TelemetryServices.WriteServiceRequest(startTime, stopwatch.Elapsed, true, null, typeName, methodName, null, rayId, null,  
					remoteIpAddress, null, null, null, loginTicket?.NameUnsafe, loginTicket?.DisplayNameUnsafe, loginTicket?.LogId, deviceId);
				return serverProcessing;
			}
			catch (System.Threading.ThreadAbortException)
			{
				throw;
			}
			catch (Exception ex)
			{
			    // Errors are reported once, logged to telemetry as failed, and rethrown unchanged.
			    // Thread aborts skip both steps.
			    ReportingInfo non = ExceptionReporting.ReportOneWay(new ApplicationException("Error in remoting server authentication sink.", ex));
                stopwatch.Stop();
				LoginTicket loginTicket = SecurityServices.CurrentUser;
				TelemetryServices.WriteServiceRequest(startTime, stopwatch.Elapsed, false, ex.GetType().Name, typeName, methodName, null, rayId, non.TrackingID, 
					remoteIpAddress, null, null, null, loginTicket?.NameUnsafe, loginTicket?.DisplayNameUnsafe, loginTicket?.LogId, deviceId);
				throw;
			}
			finally
			{
				// The ray and forwarded-for values are cleared in every outcome, so they do not
				// carry over to the next request handled on this thread.
				Miroto.Common.Diagnostics.DiagnosticsContext.SetRayId(null);
				Miroto.Common.Diagnostics.DiagnosticsContext.SetForwardedFor(null);
			}
		}

		/// <summary>
		/// Asynchronous responses need no work from this sink, so this does nothing.
		/// </summary>
		void IServerChannelSink.AsyncProcessResponse(IServerResponseChannelSinkStack sinkStack, object state, IMessage msg, ITransportHeaders headers, Stream stream)
		{
		}

		IServerChannelSink IServerChannelSink.NextChannelSink
		{
			get
			{
				return next;
			}
		}

		public IDictionary Properties
		{
			get {return null;}
		}
	}
}
