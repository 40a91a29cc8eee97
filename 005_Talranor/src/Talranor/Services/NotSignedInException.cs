using System;
using System.Runtime.Serialization;

namespace Talranor.Services
{
  /// <summary>
  /// The exception that is thrown when a service is invoked without the required authentication scheme.
  /// </summary>
  [Serializable]
  public class NotSignedInException : Exception 
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="NotSignedInException"/> class.
    /// </summary>
    public NotSignedInException() : base()
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="NotSignedInException"/> class.
    /// </summary>
    public NotSignedInException(string message)
      : base(message)
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="NotSignedInException"/> class.
    /// </summary>
    /// <param name="message">The message describing the error.</param>
    /// <param name="inner">The inner exception.</param>
    public NotSignedInException(string message, Exception inner)
      : base(message, inner)
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="NotSignedInException"/> class.
    /// </summary>
    /// <param name="info">The serialization information.</param>
    /// <param name="context">The streaming context.</param>
    protected NotSignedInException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    { }
  }
}
