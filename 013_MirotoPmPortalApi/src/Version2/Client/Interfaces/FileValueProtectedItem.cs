/*
 * Stores one file in protected form, including content, contentFilesId, expiry data and removed
 * and expired timestamps.
 */
using System;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	public class FileValueProtectedItem : IValueRemoved
	{
        public string id { get; set; }
        public string content { get; set; }
        public long? contentFilesId { get; set; }
        public string fileName { get; set; }
        public long? expiryReferenceId { get; set; }
        public DateTime? expiryDate { get; set; }
        public DateTime? uploaded { get; set; }
        public DateTime? removed { get; set; }
        public DateTime? expired { get; set; }

        /// <summary>
        /// Exports only id, fileName and uploaded; content, expiry and removal data are left out of
        /// FileValueItem.
        /// </summary>
        public FileValueItem Export()
        {
            return new FileValueItem
            {
                id = id,
                fileName = fileName,
                uploaded = uploaded
            };
        }
    }
}
