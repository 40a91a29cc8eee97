/*
 * .NET Remoting client setup that registers a single TCP client channel, at most once per process,
 * when the class is first used.
 */
using System.Collections;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Remoting.Metadata;
using System.Runtime.Remoting.Services;
using Talranor.Security.Remoting;

namespace Talranor.Files
{
	internal class RemotingHelper
	{
		
		
		public RemotingHelper() {}

		/// <summary>
		/// The body is empty. Calling it triggers the static constructor, which does the
		/// registration.
		/// </summary>
		internal static void Activate()
		{
		}

		static RemotingHelper()
		{
			if (ChannelServices.GetChannel("tcp") == null) 
			{

				ClientAuthenticationSinkProvider sinkProvider = new ClientAuthenticationSinkProvider();
				// The authentication provider comes first in the chain, with the binary formatter
				// provider as its Next.
				sinkProvider.Next = new BinaryClientFormatterSinkProvider();

                Hashtable props = new Hashtable();
                props.Add("port", 0);

				TcpClientChannel channel = new TcpClientChannel(props, sinkProvider);
				ChannelServices.RegisterChannel(channel, false);
			}
		}

	}
}
