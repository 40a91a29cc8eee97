using System;

namespace Talranor
{
  /// <summary>
  /// The exception that is thrown when a web request lacks the cookies that the sign-in needs.
  /// </summary>
  [Serializable]
  public class CookiesRequiredException : Exception
  {
  }
}
