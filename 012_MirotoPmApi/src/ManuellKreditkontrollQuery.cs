/// <summary>
/// Two plain result holders with no serialization attributes. KreditRapportResultat pairs a stream
/// with a length. KreditkontrollResultat carries a credit-check outcome, which its constructor sets
/// in one call.
/// </summary>
public class KreditRapportResultat
{
    public KreditRapportResultat()
    {
    }

    public System.IO.Stream DataStream { get; set; }

    /// <summary>
    /// Length is set on its own, and nothing here ties it to the actual length of DataStream.
    /// </summary>
    public long Length { get; set; }
}

public class KreditkontrollResultat
{
    /// <summary>
    /// The anledningAvslag parameter is stored in AvslagText. No argument is checked, so a null
    /// reason, or an approved result that has a reason, is stored as given.
    /// </summary>
    public KreditkontrollResultat(bool godkänt, long kreditkontrollId, long kreditkontrollInfoId, short kreditkontrollResultattypId, string anledningAvslag)
    {
        this.Godkänt = godkänt;
        this.KreditkontrollId = kreditkontrollId;
        this.KreditkontrollInfoId = kreditkontrollInfoId;
        this.KreditkontrollResultattypId = kreditkontrollResultattypId;
        this.AvslagText = anledningAvslag;
    }

    public bool Godkänt { get; set; }
    public long KreditkontrollId { get; set; }
    public long KreditkontrollInfoId { get; set; }
    public short KreditkontrollResultattypId { get; set; }
    public string AvslagText { get; set; }
}
