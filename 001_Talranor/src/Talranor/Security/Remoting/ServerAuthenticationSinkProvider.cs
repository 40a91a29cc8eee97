/*
 * Builds the server authentication sink in front of the sink that the next provider creates in a
 * remoting server sink chain. Unlike the client provider, it still creates its sink when the next
 * provider returns null or is missing. It adds no channel data.
 */
using System.Runtime.Remoting.Channels;

namespace Talranor.Security.Remoting
{
	public class ServerAuthenticationSinkProvider : IServerChannelSinkProvider
	{
		private IServerChannelSinkProvider next;

		IServerChannelSink IServerChannelSinkProvider.CreateSink(IChannelReceiver channel)
		{
			IServerChannelSink nextSink = null;

			if (next != null)
			{
				nextSink = next.CreateSink(channel);
			}

			return (new ServerAuthenticationSink(nextSink));
		}
		
		public IServerChannelSinkProvider Next
		{
			get{return (next);}
			set{next = value;}
		}

		public void GetChannelData(IChannelDataStore channelData)
		{
		}
	}
}
