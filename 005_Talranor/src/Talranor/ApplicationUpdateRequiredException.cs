using System;
using System.Runtime.Serialization;

namespace Talranor
{
  /// <summary>
  /// The exception that is thrown when an application has requested an update.
  /// </summary>
  [Serializable]
  public class ApplicationUpdateRequiredException : Exception, ISerializable
  {
    /// <summary>
    /// Both URIs are set by the constructors and exposed read-only. Either may be null,
    /// since no check is made.
    /// </summary>
    private Uri updateDownloadUri;
    private Uri updateInformationUri;

    /// <summary>
    /// Initializes a new instance of the <see cref="ApplicationUpdateRequiredException"/> class.
    /// </summary>
    protected ApplicationUpdateRequiredException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      // Data written before these entries existed has neither; the URIs then stay null.
      foreach (SerializationEntry entry in info)
      {
        if (entry.Name == "UpdateDownloadUri") this.updateDownloadUri = entry.Value as Uri;
        else if (entry.Name == "UpdateInformationUri") this.updateInformationUri = entry.Value as Uri;
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ApplicationUpdateRequiredException"/> class.
    /// </summary>
    public ApplicationUpdateRequiredException(string applicationName, Uri updateDownloadUri, Uri updateInformationUri)
      : base(applicationName !=  null? string.Format("The application '{0}' has requested an update. Please re-run the application.", applicationName) : "The application has requested an update. Please re-run the application.")
    {
      // The URIs are stored as given. The message depends only on applicationName: it names the
      // application when that is not null and uses a generic sentence otherwise.
      this.updateDownloadUri = updateDownloadUri;
      this.updateInformationUri = updateInformationUri;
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
      // Base exception state is written first, then both URIs.
      base.GetObjectData(info, context);
      info.AddValue("UpdateDownloadUri", updateDownloadUri, typeof(Uri));
      info.AddValue("UpdateInformationUri", updateInformationUri, typeof(Uri));
    }

    /// <summary>
    /// The <see cref="T:Uri"/> from where the application can be downloaded.
    /// </summary>
    public Uri UpdateDownloadUri { get { return updateDownloadUri; } }

    /// <summary>
    /// The <see cref="T:Uri"/> from where information about the update can be read.
    /// This provides information on the reason for the pdate to take place, such
    /// as a bug fix or a new business rule.
    /// </summary>
    public Uri UpdateInformationUri { get { return updateInformationUri; } }
  }
}
