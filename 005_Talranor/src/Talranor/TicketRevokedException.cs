using System;
using System.Runtime.Serialization;

namespace Talranor
{
  /// <summary>
  /// The exception that is thrown when a login ticket has expired or been revoked.
  /// </summary>
  [Serializable]
  public class TicketRevokedException : Exception
  {
    public TicketRevokedException(string message) : base(message) { }
    protected TicketRevokedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
  }
}
