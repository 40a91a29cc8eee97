/*
 * Holds protected file patch items and flattens them into plain FileValueProtectedItem objects.
 */
using System.Collections.Generic;
using System.Linq;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class FileValueProtectedPatch
    {
        public FileValueProtectedPatch()
        {
            items = new List<FileValueProtectedPatchItem>();
        }

        public List<FileValueProtectedPatchItem> items { get; set; }

        public List<FileValueProtectedItem> ExportItemsToList()
        {
            // A null or empty list returns a new empty list rather than null, so the result can be
            // enumerated without a check.
            if(items != null && items.Any())
            {
                // Unwraps each patch. id is read directly and throws NullReferenceException if its
                // Patch is null, while the other members fall back to null. For example, an item
                // whose id is "a1" and which has no fileName becomes id "a1" with fileName null.
                return items.Select(f => new FileValueProtectedItem()
                {
                    id = f.id.value,
                    content = f.content?.value,
                    contentFilesId = f.contentFilesId?.value,
                    expiryReferenceId = f.expiryReferenceId?.value,
                    expiryDate = f.expiryDate?.value,
                    fileName = f.fileName?.value,
                    uploaded = f.uploaded?.value,

                }).ToList();
            }
            else
            {
                return new List<FileValueProtectedItem>();
            }
        }

    }
}
