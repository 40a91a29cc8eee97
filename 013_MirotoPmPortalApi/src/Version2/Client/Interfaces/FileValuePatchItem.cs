/*
 * Describes one change to a file inside a file value: which file it is, new content and name,
 * expiry data, and remove or expire requests. Most of these are wrapped in Patch.
 */
using System;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class FileValuePatchItem
    {
        public Patch<string> id { get; set; }
        public Patch<string> content { get; set; }
        public Patch<string> fileName { get; set; }
        public long? expiryReferenceId { get; set; }
        public DateTime? expiryDate { get; set; }
        public Patch<bool> remove { get; set; }
        public Patch<bool> expire { get; set; }

        /// <summary>
        /// Copies id, content, fileName, expiryReferenceId, remove and expire into a new
        /// FileValueProtectedPatchItem.
        /// </summary>
        public FileValueProtectedPatchItem Export()
        {
            return new FileValueProtectedPatchItem
            {
                id = id,
                content = content,
                fileName = fileName,
                expiryReferenceId = expiryReferenceId,
                remove = remove,
                expire = expire
            };
        }
    }
}
