namespace Miroto.Common.Api.Messaging;

/// <summary>
/// Content for web messages.
/// </summary>
public static class WebMessageContent
{
    /// <summary>
    /// Signifies a ping, which is a request for another message with content <see cref="PingReply"/>.
    /// </summary>
    public const string Ping = "p";

    /// <summary>
    /// Signifies a ping reply, which mean the recipient of a ping is alive.
    /// </summary>
    public const string PingReply = "r";
}
