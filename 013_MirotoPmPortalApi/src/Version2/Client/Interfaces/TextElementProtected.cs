/*
 * Text part of an element holding one content string, which Export copies into a TextElement. Type
 * builds a new ElementType on each read.
 */
using Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types;
using System;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class TextElementProtected
    {
        public static ElementType Type => new ElementType("text", 0, "Brödtext");

        public string content { get; set; }

        public TextElement Export() => new TextElement
        {
            content = content
        };
        
    }
}
