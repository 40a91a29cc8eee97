using System;
using System.Runtime.Serialization;

namespace Talranor
{
  /// <summary>
  /// The exception that is thrown when a call carries no valid sign-in session.
  /// </summary>
  [Serializable]
  public class NotAuthenticatedException : Exception
  {
    public NotAuthenticatedException() { }
    public NotAuthenticatedException(string message) : base(message) { }
    protected NotAuthenticatedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
  }
}
