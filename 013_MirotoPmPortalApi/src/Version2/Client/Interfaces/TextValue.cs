/*
 * Text content in plain and protected forms, with patch variants that hold a Patch<string>.
 * TextValuePatch.Export and TextValueProtectedPatch.Import both carry the patch content between
 * the two patch forms. TextValueProtected.Export turns protected text into a plain TextValue.
 */
using System;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class TextValuePatch
    {
        public Patch<string> content { get; set; }

        public TextValueProtectedPatch Export()
        {
            return new TextValueProtectedPatch
            {
                content = this.content
            };
        }
    }

    public class TextValueProtectedPatch
    {
        public Patch<string> content { get; set; }

        public static TextValueProtectedPatch Import(TextValuePatch from)
        {
            // Import rejects a null source with ArgumentNullException; Export needs no such check
            // because it copies from this.
            if (from == null) throw new ArgumentNullException("from");

            return new TextValueProtectedPatch
            {
                content = from.content
            };
        }
    }

    public class TextValue
    {
        public string content { get; set; }
    }

    public class TextValueProtected
    {
        public string content { get; set; }

        public TextValue Export()
        {
            return new TextValue
            {
                content = this.content
            };
        }
    }
}
