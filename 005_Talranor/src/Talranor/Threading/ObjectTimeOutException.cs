using System;
using System.Runtime.Serialization;

namespace Talranor.Threading
{
  /// <summary>
  /// The exception that is thrown when acquiring a lock does not
  /// complete within a specified amount of time.
  /// </summary>
  [Serializable]
  public class ObjectTimeOutException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="ObjectTimeOutException"/> class.
    /// </summary>
    public ObjectTimeOutException()
      : base()
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="ObjectTimeOutException"/> class.
    /// </summary>
    public ObjectTimeOutException(string message)
      : base(message)
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="ObjectTimeOutException"/> class.
    /// </summary>
    /// <param name="message">The message describing the error.</param>
    /// <param name="inner">The inner exception.</param>
    public ObjectTimeOutException(string message, Exception inner)
      : base(message, inner)
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="ObjectTimeOutException"/> class.
    /// </summary>
    /// <param name="info">The serialization information.</param>
    /// <param name="context">The streaming context.</param>
    protected ObjectTimeOutException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    { }
  }

}
