namespace Miroto.Common.Api.Constants;

/// <summary>
/// Common media (formerly MIME-type) names.
/// </summary>
public static class MediaType
{
    /// <summary>
    /// JavaScript Object Notation.
    /// </summary>
    public const string Json = "application/json";

    /// <summary>
    /// JavaScript Object Notation Problem.
    /// </summary>
    public const string JsonProblem = "application/problem+json";

    /// <summary>
    /// Miroto Apps.
    /// </summary>
    public const string Apps = "application/vnd.mirotoapps";

    /// <summary>
    /// HyperText Markup Language.
    /// </summary>
    public const string TextHtml = "text/html";

    /// <summary>
    /// Plain Text.
    /// </summary>
    public const string TextPlain = "text/plain";

    /// <summary>
    /// CSS Text.
    /// </summary>
    public const string TextCss = "text/css";

    /// <summary>
    /// Icon.
    /// </summary>
    public const string ImageIcon = "image/x-icon";

    /// <summary>
    /// PNG.
    /// </summary>
    public const string ImagePng = "image/png";

    /// <summary>
    /// Raw bytes.
    /// </summary>
    public const string OctetStream = "application/octet-stream";
}
