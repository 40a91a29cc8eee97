/*
 * Input part of an element: a storage reference, a field name and view options. Export flattens
 * these into an InputElement that keeps only the storage's id.
 */
using Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class InputElementProtected
    {
        public static ElementType Type => new ElementType("input", 0, "Inmatning");

        public InputElementProtected()
        {
            options = new ValueViewOptionsProtected();
        }

        public ElementValueStorageReference storage { get; set; }
        public string field { get; set; }
        public ValueViewOptionsProtected options { get; set; }

        /// <summary>
        /// The storage must be set before this is called, because a null storage throws
        /// NullReferenceException here; options is never null unless a caller sets it, since the
        /// constructor fills it.
        /// </summary>
        public InputElement Export() => new InputElement
        {
            storage = storage.id,
            field = field,
            options = options.Export()
        };
    }
}
