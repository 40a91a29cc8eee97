/*
 * Reply declared by both note post and note patch, holding the note id and the note itself.
 */
using Miroto.Pm.PortalApi.Version2.Client.Interfaces;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public class ErrandsNotePostResult
    {
        public string id { get; set; } // note id
        public ErrandsNote note { get; set; }
    }
}
