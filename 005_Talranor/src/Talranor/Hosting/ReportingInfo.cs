namespace Talranor.Hosting
{
  /// <summary>Contains information about a reported exception.</summary>
  public class ReportingInfo
  {
    /// <summary>
    /// All values are fixed at construction and may be null. ToString returns the tracking ID, so
    /// it can be null as well.
    /// </summary>
    private string trackingID;
    private string cause;
    private string messageUrl;
    private string managementUrl;
    private string injectHtml;

    /// <summary>Initializes a new instance of the <see cref="ReportingInfo"/> class.</summary>
    public ReportingInfo(string trackingID, string cause, string messageUrl, string managementUrl, string injectHtml)
    {
      this.trackingID = trackingID;
      this.cause = cause;
      this.messageUrl = messageUrl;
      this.managementUrl = managementUrl;
      this.injectHtml = injectHtml;
    }

    /// <summary>Returns the tracking ID of the exception report.</summary>
    public string TrackingID { get { return trackingID; } }

    /// <summary>Returns the cause of the exception.</summary>
    public string Cause { get { return cause; } }

    /// <summary>Returns the URL of the error message.</summary>
    public string MesageUrl { get { return messageUrl; } }

    /// <summary>Returns the management URL.</summary>
    public string ManagementUrl { get { return managementUrl; } }

    /// <summary>Returns the HTML that should be inserted into the response.</summary>
    public string InjectHtml { get { return injectHtml; } }

    /// <summary>Returns the tracking ID.</summary>
    public override string ToString() { return TrackingID; }
  }
}
