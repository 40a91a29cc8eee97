/*
 * Patch for one entry of a file value. Import copies id, content, fileName, remove and expire from
 * a FileValuePatchItem and throws ArgumentNullException on a null source. The storage-related
 * patches (contentFilesId, temporaryDependencyReferenceKey, expiryReferenceId, expiryDate,
 * uploaded) are left null by Import, so they have to be set on the result directly.
 * ExportToValueItem turns the patches into plain values.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class FileValueProtectedPatchItem
    {
        public Patch<string> id { get; set; }

        public Patch<string> content { get; set; }

        public Patch<long?> contentFilesId { get; set; }      

        public Patch<string> fileName { get; set; }

        public Patch<string> temporaryDependencyReferenceKey { get; set; }

        public Patch<long?> expiryReferenceId { get; set; }      

        public Patch<System.DateTime> expiryDate { get; set; }

        public Patch<System.DateTime?> uploaded { get; set; }

        public Patch<bool> remove { get; set; }

        public Patch<bool> expire { get; set; }

        public static FileValueProtectedPatchItem Import(FileValuePatchItem from)
        {
            if (from == null)
            {
                throw new System.ArgumentNullException("from");
            }

            return new FileValueProtectedPatchItem()
            {
                id = from.id,
                content = from.content,
                fileName = from.fileName,
                remove = from.remove,
                expire = from.expire,
            };
        }

        /// <summary>
        /// id and fileName are read without null checks, so both patches must be set before this is
        /// called, or a NullReferenceException follows. Every other field becomes null when its
        /// patch is missing. remove, expire and temporaryDependencyReferenceKey are not carried
        /// into the item.
        /// </summary>
        public FileValueProtectedItem ExportToValueItem()
        {
            return new FileValueProtectedItem()
            {
                id = id.value,
                content = content?.value,
                contentFilesId = contentFilesId?.value,
                expiryReferenceId = expiryReferenceId?.value,
                expiryDate = expiryDate?.value,
                uploaded = uploaded?.value,
                fileName = fileName.value
            };
        }
    }

}
