/*
 * Heading part of an element holding one title, which Export copies into a new HeadingElement.
 * Type builds a fresh ElementType on each read.
 */
using Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class HeadingElementProtected
    {
        public static ElementType Type => new ElementType("heading", 0, "Rubrik");

        public string title { get; set; }

        public HeadingElement Export() => new HeadingElement { title = title };
    }
}
