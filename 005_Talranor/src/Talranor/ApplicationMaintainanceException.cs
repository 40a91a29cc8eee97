using System;
using System.Runtime.Serialization;

namespace Talranor
{
  /// <summary>
  /// The exception that is thrown when an application has been shut down for maintainance.
  /// </summary>
  [Serializable]
  public class ApplicationMaintainanceException : Exception, ISerializable
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="ApplicationMaintainanceException"/> class.
    /// </summary>
    protected ApplicationMaintainanceException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="ApplicationMaintainanceException"/> class.
    /// </summary>
    public ApplicationMaintainanceException(string applicationName = null)
      : base("This application is unavailable due to maintainance. Please try again later.")
    { }

    /// <summary>
    /// When overridden in a derived class, sets the <see cref="T:System.Runtime.Serialization.SerializationInfo"/> with information about the exception.
    /// </summary>
    /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"/> that holds the serialized object data about the exception being thrown.</param>
    /// <param name="context">The <see cref="T:System.Runtime.Serialization.StreamingContext"/> that contains contextual information about the source or destination.</param>
    /// <exception cref="T:System.ArgumentNullException">
    /// The <paramref name="info"/> parameter is a null reference.
    /// </exception>
    /// <exception cref="T:System.Security.Permissions.SecurityPermission">
    /// The <see cref="T:System.Security.Permissions.SecurityPermission"/> flag is not enabled.
    /// </exception>
    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      // Only base exception state is written, and the message is fixed text.
      base.GetObjectData(info, context);
    }
  }
}
