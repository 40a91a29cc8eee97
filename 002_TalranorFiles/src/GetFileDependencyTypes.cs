/*
 * Holds the data contracts of the files service: request and response pairs for reading file
 * configuration, one file dependency and one dependency type, for listing types, for saving types
 * and access entries, and for removing a dependency. The read models carry plain and nullable
 * values. The save info classes wrap their editable fields in ChangeFiles structs, so each of
 * those fields carries its own Changed flag next to its value. In the DataContract types only
 * members marked DataMember are serialized, and since none sets a Name, renaming a property
 * changes its element name on the wire.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Talranor.Files
{
    #region GetFileConfig
    /// <summary>
    /// GetDataProtectionClasses is the request's only member and pairs with the
    /// DataProtectionClasses list in FileConfigGetResponse.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.platform.example/x1/platforms/files/ws/1")]
    public class FileConfigGetRequest
    {
        [DataMember]
        public bool GetDataProtectionClasses { get; set; }
    }
    [Serializable]
    [DataContract(Namespace = "http://schemas.platform.example/x1/platforms/files/ws/1")]
    public class FileConfigGetResponse
    {
        [DataMember]
        public List<FilesDataProtectionClass> DataProtectionClasses { get; set; }
    }
    #endregion

    /// <summary>
    /// Inside Talranor.Files this name resolves to this class, so code here that wants
    /// System.IO.FileInfo must write it out in full; it is returned as
    /// FileDependencyGetResponse.File.
    /// </summary>
    public class FileInfo
    {
        [DataMember]
        public Int64 FileId { get; set; }
        [DataMember]
        public string Source { get; set; }
        [DataMember]
        public string Hash { get; set; }
        [DataMember]
        public Int64 FileSize { get; set; }
        [DataMember]
        public string FileTypeDisplayName { get; set; }
        [DataMember]
        public bool FileTypeIsImage { get; set; }
        [DataMember]
        public DateTime AddedAt { get; set; }
        [DataMember]
        public string AddedByLoginDisplayNameNullable { get; set; }
        [DataMember]
        public string AddedByLoginName { get; set; }
        [DataMember]
        public int? NumberOfFileDependencies { get; set; }
        [DataMember]
        public bool HasReadContentPermission { get; set; }
        [DataMember]
        public int? ImageWidth { get; set; }
        [DataMember]
        public int? ImageHeight { get; set; }
    }

    #region GetFileDependency
    /// <summary>
    /// Repeats FileId, FileSize and the two file type fields of FileInfo, so one FileDependency
    /// carries them without a separate FileInfo.
    /// </summary>
    [DataContract(Namespace = "http://schemas.platform.example/x1/platforms/files/ws/1")]
    public class FileDependency
    {
        /// <summary>
        /// Nullable here, while FileDependencyGetRequest and FileDependencyRemoveRequest both take
        /// a non-nullable Int64 Id.
        /// </summary>
        [DataMember]
        public Int64? FileDependencyId { get; set; }
        [DataMember]
        public DateTime AddedAt { get; set; }
        [DataMember]
        public string DisplayName { get; set; }
        [DataMember]
        public string ExternalReference { get; set; }
        [DataMember]
        public string AddedByLoginDisplayNameNullable { get; set; }
        [DataMember]
        public string AddedByLoginName { get; set; }
        [DataMember]
        public DateTime? DataProtectionDeleteEarliest { get; set; }
        [DataMember]
        public Int64 FileId { get; set; }
        [DataMember]
        public Int64 FileSize { get; set; }
        [DataMember]
        public string FileTypeDisplayName { get; set; }
        [DataMember]
        public bool FileTypeIsImage { get; set; }

    }

    [DataContract(Namespace = "http://schemas.platform.example/x1/platforms/files/ws/1")]
    public class FileDependencyGetRequest
    {
        [DataMember]
        public Int64 Id { get; set; }
    }
    /// <summary>
    /// Answers FileDependencyGetRequest with the dependency, its type and its file as three
    /// separate objects.
    /// </summary>
    [DataContract(Namespace = "http://schemas.platform.example/x1/platforms/files/ws/1")]
    public class FileDependencyGetResponse
    {
        [DataMember]
        public FileDependency FileDependency { get; set; }
        [DataMember]
        public FileDependencyType FileDependencyType { get; set; }
        [DataMember]
        public FileInfo File { get; set; }
    }
    #endregion

    #region GetFileDependencyTypeAccessList
    [Serializable]
    [DataContract(Namespace = "http://schemas.platform.example/x1/platforms/files/ws/1")]
    public class FileDependencyTypeAccessList
    {
        /// <summary>
        /// Same int width as the Id in FileDependencyTypeAccessListSaveInfo and
        /// FileDependencyTypeAccessListSaveResponse.
        /// </summary>
        [DataMember]
        public int Id { get; set; }
        /// <summary>
        /// The Int16 Id of the owning type, the same width as FileDependencyType.Id.
        /// </summary>
        [DataMember]
        public Int16 FileDependencyType { get; set; }
        /// <summary>
        /// Login and RoleGuid may each be null, and the rights an entry grants are Read and
        /// RemoveDependency.
        /// </summary>
        [DataMember]
        public Int32? Login { get; set; }
        [DataMember]
        public string RoleGuid { get; set; }
        [DataMember]
        public bool Read { get; set; }
        [DataMember]
        public bool RemoveDependency { get; set; }
        /// <summary>
        /// A nullable time on the read side, while FileDependencyTypeAccessListSaveInfo.Deleted is
        /// a ChangeFilesBool.
        /// </summary>
        [DataMember]
        public DateTime? Deleted { get; set; }
        [DataMember]
        public bool? BuiltIn { get; set; }
    }
    #endregion

    #region GetFileDependencyType
    /// <summary>
    /// Full read model of a dependency type: AccessList holds its entries and the Statistics fields
    /// give totals over its dependencies.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.platform.example/x1/platforms/files/ws/1")]
    public class FileDependencyType
    {
        [DataMember]
        public Int16? Id { get; set; }
        [DataMember]
        public string SystemName { get; set; }
        [DataMember]
        public string DisplayName { get; set; }
        [DataMember]
        public DateTime? Deleted { get; set; }
        [DataMember]
        public int? DataProtectionClassId { get; set; }
        [DataMember]
        public bool ManagedByExternalDataProtection { get; set; }
        [DataMember]
        public bool ManualDataProtection { get; set; }
        [DataMember]
        public List<FileDependencyTypeAccessList> AccessList { get; set; }
        [DataMember]
        public int StatisticsNumberOfDependencies { get; set; }
        [DataMember]
        public int StatisticsNumberOfDependenciesImages { get; set; }
        [DataMember]
        public long StatisticsFileSize { get; set; }
    }

    [Serializable]
    [DataContract(Namespace = "http://schemas.platform.example/x1/platforms/files/ws/1")]
    public class FileDependencyTypeGetResponse
    {
        [DataMember]
        public FileDependencyType FileDependencyType { get; set; }

        /// <summary>
        /// Files.FileDependency resolves to the FileDependency class of this namespace.
        /// </summary>
        [DataMember]
        public List<Files.FileDependency> FileDependencyList { get; set; }
    }
    /// <summary>
    /// The type is looked up by SystemName, not by Id; the page index and page size are nullable
    /// and sit beside the GetFileDependencyList flag.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.platform.example/x1/platforms/files/ws/1")]
    public class FileDependencyTypeGetRequest
    {
        [DataMember]
        public string SystemName { get; set; }

        [DataMember]
        public bool GetFileDependencyList { get; set; }

        [DataMember]
        public int? GetFileDependencyListPageIndex { get; set; }

        [DataMember]
        public int? GetFileDependencyListPageSize { get; set; }

        [DataMember]
        public string QueryText { get; set; }
    }
    #endregion

    #region SaveFileDependencyTypeAccessList
    /// <summary>
    /// Example: a caller that sets only Read = true gets Read.Changed true through the implicit
    /// bool conversion, while Login, RoleGuid and the other wrapped fields keep their struct
    /// default, whose Changed is false.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.platform.example/x1/platforms/files/ws/1")]
    public class FileDependencyTypeAccessListSaveInfo
    {
        /// <summary>
        /// Nullable here, while the read model's Id and the save response's Id are not.
        /// </summary>
        [DataMember]
        public Int32? Id { get; set; }
        [DataMember]
        public Int16 FileDependencyType { get; set; }
        [DataMember]
        public ChangeFilesNullableInt Login { get; set; }
        [DataMember]
        public ChangeFilesString RoleGuid { get; set; }
        [DataMember]
        public ChangeFilesBool Read { get; set; }
        [DataMember]
        public ChangeFilesBool RemoveDependency { get; set; }
        [DataMember]
        public ChangeFilesBool Deleted { get; set; }
        [DataMember]
        public ChangeFilesBool BuiltIn { get; set; }
        /// <summary>
        /// Has no matching member in FileDependencyTypeAccessList.
        /// </summary>
        [DataMember]
        public ChangeFilesBool AddDependency { get; set; }
    }

    /// <summary>
    /// Carries the entry together with the type's SystemName, while the entry itself also holds the
    /// Int16 FileDependencyType.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.platform.example/x1/platforms/files/ws/1")]
    public class FileDependencyTypeAccessListSaveRequest
    {
        [DataMember]
        public FileDependencyTypeAccessListSaveInfo FileDependencyTypeAccessList { get; set; }

        [DataMember]
        public string FileDependencyTypeSystemName { get; set; }
    }

    [Serializable]
    [DataContract(Namespace = "http://schemas.platform.example/x1/platforms/files/ws/1")]
    public class FileDependencyTypeAccessListSaveResponse
    {
        [DataMember]
        public Int32 Id { get; set; }
    }
    #endregion

    #region SaveFileDependencyType
    /// <summary>
    /// Example: with Id 5 and DisplayName = "Invoices", only DisplayName has Changed true, holding
    /// "Invoices"; SystemName, Deleted, DataProtectionClassId and both bool flags stay at Changed
    /// false, and each AccessList entry carries its own flags.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.platform.example/x1/platforms/files/ws/1")]
    public class FileDependencyTypeSaveInfo
    {
        [DataMember]
        public Int16? Id { get; set; }
        [DataMember]
        public ChangeFilesString SystemName { get; set; }
        [DataMember]
        public ChangeFilesString DisplayName { get; set; }
        [DataMember]
        public ChangeFilesBool Deleted { get; set; }
        /// <summary>
        /// Assigning an int? that is null gives Changed true with Value null, which differs from
        /// the default, Changed false.
        /// </summary>
        [DataMember]
        public ChangeFilesNullableInt DataProtectionClassId { get; set; }
        [DataMember]
        public ChangeFilesBool ManagedByExternalDataProtection { get; set; }
        [DataMember]
        public ChangeFilesBool ManualDataProtection { get; set; }
        [DataMember]
        public List<FileDependencyTypeAccessListSaveInfo> AccessList { get; set; }
    }

    [Serializable]
    [DataContract(Namespace = "http://schemas.platform.example/x1/platforms/files/ws/1")]
    public class FileDependencyTypeSaveRequest
    {
        [DataMember]
        public FileDependencyTypeSaveInfo FileDependencyType { get; set; }
    }

    [Serializable]
    [DataContract(Namespace = "http://schemas.platform.example/x1/platforms/files/ws/1")]
    public class FileDependencyTypeSaveResponse
    {
        /// <summary>
        /// A non-nullable Int16, while the save info's Id is Int16?.
        /// </summary>
        [DataMember]
        public Int16 Id { get; set; }
    }
    #endregion

    #region GetFileDependencyTypeList
    /// <summary>
    /// Flattened list row: it carries DataProtectionClassDisplayName where FileDependencyType
    /// carries DataProtectionClassId, and its Id is not nullable.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.platform.example/x1/platforms/files/ws/1")]
    public class FileDependencyTypeListInfo
    {
        [DataMember]
        public Int16 Id { get; set; }
        [DataMember]
        public DateTime? Deleted { get; set; }
        [DataMember]
        public string SystemName { get; set; }
        [DataMember]
        public string DisplayName { get; set; }
        [DataMember]
        public string DataProtectionClassDisplayName { get; set; }
        [DataMember]
        public bool ManualDataProtection { get; set; }
        [DataMember]
        public bool ManagedByExternalDataProtection { get; set; }
        [DataMember]
        public bool DataProtectionClassCustomized { get; set; }
        [DataMember]
        public int StatisticsNumberOfDependencies { get; set; }
        [DataMember]
        public long StatisticsFileSize { get; set; }
    }

    [Serializable]
    [DataContract(Namespace = "http://schemas.platform.example/x1/platforms/files/ws/1")]
    public class FileDependencyTypeListRequest
    {
        /// <summary>
        /// False unless set, as for any bool member.
        /// </summary>
        [DataMember]
        public bool IncludeDeleted { get; set; }
        [DataMember]
        public string QueryText { get; set; }
        [DataMember]
        public string Application { get; set; }
    }
    #endregion

    #region RemoveFileDependency
    [DataContract(Namespace = "http://schemas.platform.example/x1/platforms/files/ws/1")]
    public class FileDependencyRemoveRequest
    {
        [DataMember]
        public Int64 Id { get; set; }
    }

    [DataContract(Namespace = "http://schemas.platform.example/x1/platforms/files/ws/1")]
    public class FileDependencyRemoveResponse
    {
        /// <summary>
        /// A new response reports false here unless the field is set.
        /// </summary>
        [DataMember]
        public bool PreviouslyDeleted { get; set; }
    }
    #endregion
}
