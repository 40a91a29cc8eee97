/*
 * Holds platform name constants; the private constructor prevents instances.
 */
namespace Talranor.Hosting
{
  public sealed class Platforms
  {
    public const string AspDotNet = "ASP.NET";

    #region Private Members

    private Platforms()
    {
    }

    #endregion
  }
}
