using System;
using System.Text;
using System.Runtime.Serialization;

namespace Talranor
{
  /// <summary>
  /// Represents errors thrown when an entity could
  /// not be found in the persistent storage.
  /// </summary>
  [Serializable]
  public class MissingEntityException : Exception, ISerializable
  {
    string entityType;
    string identity;

    /// <summary>
    /// Initializes a new instance of the <see cref="MissingEntityException"/> class.
    /// </summary>
    protected MissingEntityException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      // These names must match those written in GetObjectData.
      this.entityType = info.GetString("entityType");
      this.identity = info.GetString("identity");
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="MissingEntityException"/> class.
    /// </summary>
    public MissingEntityException(string entityType, string identity)
      : this(entityType, identity, string.Format("Could not find an entity of type '{1}' with identity '{0}' (unexpected).", identity, entityType))
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="MissingEntityException"/> class.
    /// </summary>
    /// <param name="entityType">The entity type-name to find.</param>
    /// <param name="identity">The identity to find</param>
    /// <param name="message">The message.</param>
    public MissingEntityException(string entityType, string identity, string message)
      : base(message)
    {
      // The message-only constructor leaves both fields null, and they are then serialized as
      // null.
      this.entityType = entityType;
      this.identity = identity;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="MissingEntityException"/> class.
    /// </summary>
    /// <param name="message">The message explaining the problem.</param>
    public MissingEntityException(string message) : base(message)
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
      base.GetObjectData(info, context);
      // Written after the base data; these names pair with the serialization constructor.
      info.AddValue("entityType", this.entityType);
      info.AddValue("identity", this.identity);
    }
  }
}
