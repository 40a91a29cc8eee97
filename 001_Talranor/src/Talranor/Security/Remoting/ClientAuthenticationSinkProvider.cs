/*
 * Creates the client authentication sink at its place in a remoting client sink chain, wrapping
 * the sink that the next provider builds. If the next provider returns no sink, no sink is created
 * here either. With no next provider at all, the sink is created with a null successor.
 */
using System.Runtime.Remoting.Channels;

namespace Talranor.Security.Remoting
{
	public class ClientAuthenticationSinkProvider : IClientChannelSinkProvider
	{
		private IClientChannelSinkProvider next;


		public ClientAuthenticationSinkProvider()
		{
		}


		public IClientChannelSink CreateSink(IChannelSender channel, string url, object channelData)
		{
			IClientFormatterSink nextSink = null;

			if (next != null)
			{
				nextSink = (IClientFormatterSink) next.CreateSink(channel, url, channelData);
				if (nextSink == null)
				{
					return null;
				}
			}

			return (new ClientAuthenticationSink(nextSink));
		}


		public IClientChannelSinkProvider Next
		{
			get{return (next);}
			set{next = value;}
		}
	}
}
