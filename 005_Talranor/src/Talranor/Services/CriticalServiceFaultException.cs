using System;
using System.Runtime.Serialization;

namespace Talranor.Services
{
  /// <summary>
  /// The exception that is thrown when a critical fault has been raised. This means that the
  /// entire application should be unloaded the may otherwise corrupt the data.
  /// </summary>
  [Serializable]
  public class CriticalServiceFaultException : Exception 
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="CriticalServiceFaultException"/> class.
    /// </summary>
    public CriticalServiceFaultException() : base()
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="CriticalServiceFaultException"/> class.
    /// </summary>
    public CriticalServiceFaultException(string message)
      : base(message)
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="CriticalServiceFaultException"/> class.
    /// </summary>
    /// <param name="message">The message describing the error.</param>
    /// <param name="inner">The inner exception.</param>
    public CriticalServiceFaultException(string message, Exception inner)
      : base(message, inner)
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="CriticalServiceFaultException"/> class.
    /// </summary>
    /// <param name="info">The serialization information.</param>
    /// <param name="context">The streaming context.</param>
    protected CriticalServiceFaultException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    { }
  }
}
