/*
 * A client-side remoting message sink that adds session and audit data to each outgoing method
 * call made outside an anonymous scope, and runs a challenge-response login when the server asks
 * for one. SyncProcessMessage puts the session identifier from Credentials and the ray, device and
 * forwarded-for values on the call, lets password credentials and the security provider mark it,
 * and forwards it. If the reply carries a password or delegation challenge, it answers the
 * challenge, resends the same call and stores the returned session identifier through Credentials
 * for later calls. Only synchronous message processing is handled; the asynchronous and
 * channel-level entry points throw NotSupportedException.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Messaging;
using System.IO;
using System.Collections;
using Talranor.Data;

namespace Talranor.Security.Remoting
{
	internal class ClientAuthenticationSink : IClientFormatterSink
	{
		/// <summary>
		/// The next sink in the chain. Every call is forwarded to it, and its replies are checked
		/// for challenges.
		/// </summary>
		private IClientFormatterSink next;

		internal ClientAuthenticationSink(IClientFormatterSink next)
		{
			this.next = next;
		}


		public void AsyncProcessRequest(IClientChannelSinkStack sinkStack, IMessage msg, ITransportHeaders headers, Stream stream)
		{
			throw new NotSupportedException();
		}


		public void AsyncProcessResponse(IClientResponseChannelSinkStack sinkStack, object state, ITransportHeaders headers, Stream stream)
		{
			throw new NotSupportedException();
		}


		public void ProcessMessage(IMessage msg, ITransportHeaders requestHeaders,
						           Stream requestStream, out ITransportHeaders responseHeaders, out Stream responseStream)
		{
			throw new NotSupportedException();
		}


		public Stream GetRequestStream(IMessage msg, ITransportHeaders headers)
		{
			// return the underlying stream unchanged
			return (null);
		}


		public IClientChannelSink NextChannelSink
		{
			get
			{
				return (next);
			}
		}


		[System.Diagnostics.DebuggerStepThrough]
		public IMessage SyncProcessMessage(IMessage m)
		{
			try
			{
				// Inside an anonymous credential scope, the message is passed through untouched.
				// This happens before the null check, so no session or audit properties are added.
				if (AnonymousCredentialScope.IsInAnonymousScope)
				{
					return (IMethodReturnMessage) next.SyncProcessMessage(m);
				}

				if (m == null)
				{
					throw new ArgumentNullException("m");
				}

				if (m is IMethodMessage)
				{
					IMethodMessage callMessage = m as IMethodMessage;
					string code = RemotingServices.GetSessionIdForMethodMessage(callMessage);
					string key = "s";
					// The session identifier is stored under the fixed key "s". It may be null on
					// the first call, and then the server finds no ticket and starts a login
					// instead of running the call.
					string sessionIdentifier = Credentials.GetSessionIdentifier(key);
				    AuditChangeSetInfo audit = AuditServices.RetrieveMetaData();
                    callMessage.Properties["lm.SessionID"] = sessionIdentifier;
                    callMessage.Properties["lm.RayId"] = audit.RayId;
                    callMessage.Properties["lm.DeviceKey"] = audit.DeviceKey;
                    callMessage.Properties["lm.ForwardedFor"] = audit.ChangeSourceHost;

					IMethodReturnMessage res;
					// These calls let the current password credentials and the enabled security
					// provider add their own properties to the call before it is sent.
					PasswordCredentials pwc = PasswordCredentials.Current;
					if (pwc != null)
					{						
						pwc.IndicatePasswordEnabled(callMessage);
					}

					if (SecurityServices.IsEnabled)
					{
						SecurityServices.GetProvider(true).IndicateDelegationEnabled(callMessage);
					}

					res = (IMethodReturnMessage) next.SyncProcessMessage(callMessage);
					// The server returns a challenge as a reply property when it could not match a
					// valid session. A password challenge is answered only when password
					// credentials exist; otherwise a delegation challenge, if present, is
					// answered.
					PasswordChallenge passwordChallenge = res.Properties["lm.PasswordChallenge"] as PasswordChallenge;
					DelegationChallenge delegationChallenge = res.Properties["lm.DelegationChallenge"] as DelegationChallenge;
					if (pwc != null && passwordChallenge != null)
					{
						// The retry reuses callMessage, so the session and audit properties set
						// above stay on it, and the challenge response and network info are added
						// alongside them.
						PasswordChallengeResponse response = SecurityHelper.CreateEmbeddedLoginResponse(passwordChallenge, pwc.Password);
						NetworkLogInfo networkLogInfo = NetworkLogInfo.Create();
						callMessage.Properties["lm.networkLogInfo"] = networkLogInfo;
						callMessage.Properties["lm.PasswordChallengeResponse"] = response;
						res = (IMethodReturnMessage) next.SyncProcessMessage(callMessage);
						// A failed retry is returned to the caller as it is, and no session
						// identifier is stored.
						if (res.Exception != null)
						{
							return (res);
						}

						sessionIdentifier = (string) res.Properties["lm.SessionID"];
						if (sessionIdentifier == null)
						{
							throw new InvalidOperationException("SessionID is null.");
						}

						// Storing with usesPasswordCredentials set to true lets Credentials write
						// to the web-host store. The delegation branch below passes false, which
						// Credentials refuses under an HTTP context.
						Credentials.SetSessionIdentifier(key, sessionIdentifier, true);
					}
					else if (delegationChallenge != null)
					{
						DelegationChallengeResponse response = SecurityServices.GetProvider(true).StartDelegatedLogin(delegationChallenge, null);
						NetworkLogInfo networkLogInfo = NetworkLogInfo.Create();
						callMessage.Properties["lm.networkLogInfo"] = networkLogInfo;
						callMessage.Properties["lm.DelegationChallengeResponse"] = response;
						res = (IMethodReturnMessage) next.SyncProcessMessage(callMessage);
						if (res.Exception != null)
						{
							return (res);
						}

						sessionIdentifier = (string) res.Properties["lm.SessionID"];
						if (sessionIdentifier == null)
						{
							throw new InvalidOperationException("SessionID is null.");
						}

						Credentials.SetSessionIdentifier(key, sessionIdentifier, false);
					}


					return (res);
				}

				throw new NotSupportedException("The remoting message type '" + m.GetType().FullName + "' is not supported.");
			}
			catch (System.Threading.ThreadAbortException)
			{
				throw;
			}
			catch (Exception ex)
			{
				// Thread aborts pass straight through. Every other error, including the null and
				// unsupported-message cases, is reported one-way and then rethrown with its
				// original stack.
				ExceptionReporting.ReportOneWay(new ApplicationException("Error in remoting client authentication sink.", ex));
				throw;
			}
		}

		/// <summary>
		/// The same next sink is exposed both as the channel sink and as the message sink.
		/// </summary>
		public IMessageSink NextSink
		{
			get
			{
				return next;
			}
		}


		public IMessageCtrl AsyncProcessMessage(IMessage msg, IMessageSink replySink)
		{
			throw new NotSupportedException();
		}

		public IDictionary Properties
		{
			get { return null; }
		}
	}
}
