using System;

namespace Talranor.Web
{
    /// <summary>
    /// Specifies where a web link should be targeted to.
    /// </summary>
    public enum WebLinkTargetType
    {
        /// <summary>
        /// Open new browser tab or window.
        /// </summary>
        Blank,

        /// <summary>
        /// Open new browser window where url is placed higher in the inheritance tree than the current.
        /// </summary>
        Parent,

        /// <summary>
        /// Open link in the same browser context as the document that loaded the link.
        /// </summary>
        Self,


	/// <summary>
	/// Replaces entire window of the browser, which means it removes frames.
	/// </summary>
        Top
    }

    /// <summary>
    /// This static class provides utility functions that reverse roll out the HTML anchor element.
    /// </summary>
    public static class WebLinkTarget
    {
        /// <summary>
        /// Maps each target to the reserved HTML anchor target name; a value outside the enum
        /// throws NotSupportedException.
        /// </summary>
        public static string ToString(WebLinkTargetType type)
        {
            switch (type)
            {
                case WebLinkTargetType.Blank: return "_blank";
                case WebLinkTargetType.Parent: return "_parent";
                case WebLinkTargetType.Self: return "_self";
                case WebLinkTargetType.Top: return "_top";
                default: throw new NotSupportedException("Unknown TargetType.");
            }
        }
    }
}
