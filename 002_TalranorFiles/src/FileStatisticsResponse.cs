using System.Linq;
using System.Runtime.Serialization;
namespace Talranor.Files
{
    /// <summary>
    /// Storage statistics. The nullable totals may be absent from a reply, and the capacity and
    /// fault fields fall back to zero then.
    /// </summary>
    [DataContract(Namespace = Contract.Namespace)]
    [System.Serializable]
    public class FileStatisticsResponse
    {
        /// <summary>
        /// Gets or sets the TotalFileSize. The total size of all files in the system.
        /// </summary>
        [DataMember]
        public long? TotalFileSize { get; set; }

        /// <summary>
        /// Gets or sets the TotalFileCount. The total number of files in the system.
        /// </summary>
        [DataMember]
        public long? TotalFileCount { get; set; }

        /// <summary>
        /// Gets or sets the TotalFileSizeVirtual. The size of all files available in the system (including all files regardless of disk location).
        /// </summary>
        [DataMember]
        public long? TotalFileSizeVirtual { get; set; }

        /// <summary>
        /// Gets or sets the FileDeduplicationSaved. The amount of disk space saved as a result of deduplication.
        /// </summary>
        [DataMember]
        public long? FileDeduplicationSaved { get; set; }

        /// <summary>
        /// Gets or sets the FileDeduplicationFactor. The ratio between the total virtual size and the actual file size after deduplication.
        /// </summary>
        [DataMember]
        public decimal? FileDeduplicationFactor { get; set; }

        /// <summary>
        /// Gets or sets MonthFileReadCount. The number of file read request within the last 30 days.
        /// </summary>
        [DataMember]
        public long? MonthFileReadCount { get; set; }

        /// <summary>
        /// Gets or sets MonthFileReadSize. The size of data read from file read request within the last 30 days.
        /// </summary>
        [DataMember]
        public long? MonthFileReadSize { get; set; }

        /// <summary>
        /// Gets or sets TotalAvailableSpace. Describes the total free space that should be available on disks for files.
        /// </summary>
        [DataMember]
        public long TotalAvailableSpace { get; set; }

        /// <summary>
        /// Gets or sets TotalReserveFreeSpace. Describes the free space that should be reserved on disks.
        /// </summary>
        [DataMember]
        public long TotalReserveFreeSpace { get; set; }

        /// <summary>
        /// Gets or sets TotalWritableSpace. Describes the total free space that is writable on disks for files.
        /// </summary>
        [DataMember]
        public long TotalWritableSpace { get; set; }

        /// <summary>
        /// Gets or sets DiskNumberWithFault. The disk number containing faulted disk.
        /// </summary>
        [DataMember]
        public int DiskNumberWithFault { get; set; }

        /// <summary>
        /// Gets or sets TotalFileIntegrityErrorCount. The total number of files with file integrity error.
        /// </summary>
        [DataMember]
        public int TotalFileIntegrityErrorCount { get; set; }
    }
}
