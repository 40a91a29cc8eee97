using System;
using System.Runtime.Serialization;

namespace Miroto.Threading
{
  /// <summary>
  /// The exception that is thrown when a task has been cancelled.
  /// </summary>
  [Serializable]
  public class TaskCancelledException : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="TaskCancelledException"/> class.
    /// </summary>
    public TaskCancelledException()
      : base()
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="TaskCancelledException"/> class.
    /// </summary>
    public TaskCancelledException(string message)
      : base(message)
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="TaskCancelledException"/> class.
    /// </summary>
    /// <param name="message">The message describing the error.</param>
    /// <param name="inner">The inner exception.</param>
    public TaskCancelledException(string message, Exception inner)
      : base(message, inner)
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="TaskCancelledException"/> class.
    /// </summary>
    /// <param name="info">The serialization information.</param>
    /// <param name="context">The streaming context.</param>
    protected TaskCancelledException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    { }
  }
}
