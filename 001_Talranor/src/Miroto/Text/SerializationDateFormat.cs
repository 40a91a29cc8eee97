namespace Miroto.Text
{
    /// <summary>
    /// The dateformat to use when serializing or deserializing data.
    /// </summary>
    public enum SerializationDateFormat
    {
        /// <summary>
        /// TimestampOffset is the first member and therefore the default value of this enum.
        /// </summary>
        TimestampOffset,
        /// <summary>
        /// Selects ISO 8601 text dates rather than timestamps.
        /// </summary>
        Iso8601
    };
}
