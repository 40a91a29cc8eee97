using System;
using System.Runtime.Serialization;

namespace Talranor
{
  /// <summary>
  /// The exception that is thrown when a storage-type has a version not compatible with the required version.
  /// </summary>
  [Serializable]
  public class IncompatibleVersionException : Exception, ISerializable
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="IncompatibleVersionException"/> class.
    /// </summary>
    protected IncompatibleVersionException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="IncompatibleVersionException"/> class.
    /// </summary>
    public IncompatibleVersionException(string objectType = null)
      : base(GetMessage(objectType))
    { }

    private static string GetMessage(string objectType)
    {
      // A null object type yields the maintenance text rather than a version message.
      if (objectType == null)
        return "This service is down for maintainance. Please try again later.";
      // Otherwise the message names the storage type.
      return "A compiled class uses a version of the storage-type '" + objectType + "' that is not compatible with the version of the storage-type currently in use by the storage tier. Please re-compile the data abstraction layer and the business logic layer.";
    }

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
      // Only base exception state is written.
      base.GetObjectData(info, context);
    }
  }
}
