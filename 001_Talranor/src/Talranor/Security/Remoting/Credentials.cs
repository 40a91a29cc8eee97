/*
 * Keeps the remoting session identifier for each key in one of three stores, chosen in the same
 * order for reads and writes. When SecurityServices is enabled, the signed-in user's login ticket
 * is used. Otherwise, under an HTTP context, the current PasswordCredentials is used, and in all
 * other cases a per-thread table. Reads return null when no ticket exists but throw under a web
 * host that has no password credentials. Writes throw whenever the chosen store is unavailable.
 */
using System;
using System.Collections;
using System.Web;

namespace Talranor.Security.Remoting
{
    internal sealed class Credentials
	{
		/// <summary>
		/// Initializes a new instance of the Credentials class.
		/// </summary>
		private Credentials()
		{
		}

		/// <summary>
		/// ThreadStatic gives each thread its own table, so an identifier set on one thread is not
		/// seen on another. The table is created by the first GetSessionIdentifier call on that
		/// thread.
		/// </summary>
		[ThreadStatic]
		private static Hashtable threadStaticIdentifiers;

		internal static string GetSessionIdentifier(string key)
		{
			if(SecurityServices.IsEnabled)
			{
				LoginTicket ticket = SecurityServices.CurrentUser;
				if(ticket == null)
				{
					return null;
				}
				else
				{
					return ticket.GetSessionIdentifier(key);
				}
			}
			else if(HttpContext.Current != null)
			{
				if(PasswordCredentials.Current == null)
				{
					throw new InvalidOperationException("Cannot retrieve credentials without SecurityServices. SecurityServices must be configured and enabled or set PasswordCredentials.Current when this method is invoked from a web host.");
				}

				return PasswordCredentials.Current.GetSessionIdentifier(key);
			}
			else
			{
				if(threadStaticIdentifiers == null)
				{
					threadStaticIdentifiers = Hashtable.Synchronized(new Hashtable());
				}

				return (string) threadStaticIdentifiers[key];
			}
		}


		/// <summary>
		/// usesPasswordCredentials only picks the error message when no user is signed in. Under a
		/// web host, however, it must be true, and PasswordCredentials.Current must be set, for the
		/// write to happen.
		/// </summary>
		internal static void SetSessionIdentifier(string key, string id, bool usesPasswordCredentials)
		{
			if(SecurityServices.IsEnabled)
			{
				LoginTicket ticket = SecurityServices.CurrentUser;
				if(ticket == null)
				{
					if(usesPasswordCredentials)
					{
						throw new InvalidOperationException("PasswordCredentials cannot be used when security services is enabled and the current user hasn't signed in. Please also verify that you always set PasswordCredentials.Current to null after each use. SecurityServices.CurrentUser is null and SecurityServices.IsEnabled is true.");
					}
					else
					{
						throw new InvalidOperationException("Not signed-in.");
					}
				}

				ticket.SetSessionIdentifier(key, id);
			}
			else if(HttpContext.Current != null)
			{
				if(usesPasswordCredentials == false || PasswordCredentials.Current == null)
				{
					throw new InvalidOperationException("Cannot persist credentials without SecurityServices. SecurityServices must be configured and enabled or set PasswordCredentials.Current when this method is invoked from a web host.");
				}
				else
				{
					PasswordCredentials.Current.SetSessionIdentifier(key, id);
				}
			}
			else
			{
				threadStaticIdentifiers[key] = id;
			}
		}
	}
}
