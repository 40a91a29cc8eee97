/*
 * Holds client file patch items and converts them into a FileValueProtectedPatch.
 */
using System.Collections.Generic;
using System.Linq;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class FileValuePatch
    {
        public FileValuePatch()
        {
            items = new List<FileValuePatchItem>();
        }
        public List<FileValuePatchItem> items { get; set; }

       

        /// <summary>
        /// Maps each item through its own Export and keeps their order; a null items list makes
        /// Select throw ArgumentNullException.
        /// </summary>
        public FileValueProtectedPatch Export()
        {
            return new FileValueProtectedPatch
            {
                items = items.Select(i => i.Export()).ToList()
            };
        }
    }
}
