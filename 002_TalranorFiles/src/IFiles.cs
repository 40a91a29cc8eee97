using System.Security.Principal;

namespace Talranor.Files
{
	/// <summary>
	/// position and fileSize are in bytes, so progress is position divided by fileSize.
	/// </summary>
	public delegate void FileTransferStatusChanged(object state, long position, long fileSize);

	/// <summary>
	/// Saving goes BeginFileSave, then FileSave for each chunk, then EndFileSave. Reading goes
	/// BeginFileRead, then FileRead, then EndFileRead.
	/// </summary>
	public interface IFiles
	{
        /// <summary>
        /// The id is the FileID of a FileHandle.
        /// </summary>
        FileHandle GetFileInfo(long fileId);



        /// <summary>
        /// The request overload can also carry file dependencies.
        /// </summary>
        SaveInfo BeginFileSave(string description, string extension, long fileSize);
        /// <summary>
        /// The returned transfer info gives the chunk size to use for uploading.
        /// </summary>
        SaveInfo BeginFileSave(BeginFileSaveRequest request);

        /// <summary>
        /// Saves a chunk of a file
        /// </summary>
        /// <param name="transferInfo">The transferInfo from BeginFileSave</param>
        /// <param name="part">The number of the part</param>
        /// <param name="chunk">The data of the part</param>
        /// <param name="length">The length of the chunk</param>
        void FileSave(SaveTransferInfo transferInfo, int part, byte[] chunk, int length);

        /// <summary>Ends a file save transferinfo</summary>
        /// <param name="transferInfo">The transferInfo to end</param>
		FileSaveInfo EndFileSave(SaveTransferInfo transferInfo);

        /// <summary>
        /// Begin read of a file
        /// </summary>
        ReadInfo BeginFileRead(long fileID);

        /// <summary>
        /// Begin file read with the specified tranformation
        /// </summary>
        ReadInfo BeginFileImageRead(long fileID, ImageTransformation transformation, ImageEncoding encoding);

        /// <summary>
        /// Reads a file part.
        /// </summary>
        /// <param name="transferInfo">The transferInfo to read from.</param>
        /// <param name="offset">Offset in the file.</param>
        /// <param name="length">The length of the read.</param>
        byte[] FileRead(ReadTransferInfo transferInfo, long offset, int length);
        
        /// <summary>
        /// Ends the tranfer of the specified file.
        /// </summary>
        /// <param name="transferInfo">The tranferInfo to end.</param>
        void EndFileRead(ReadTransferInfo transferInfo);


		/// <summary>
		/// The category and the attribute type are given by system name.
		/// </summary>
		FileSearchResult Search(string categorySystemName, string attributeTypeSystemName, string attributeValue, bool returnAttributeValues, bool isPublic);

		/// <summary>
		/// The attribute type is given by system name.
		/// </summary>
		void AttributeAdd(long fileId, string attributeType, string attributeValue);
		void AttributeRemove(long fileId, string attributeType, string attributeValue);
		/// <summary>
		/// The same category is assigned to every id in the array.
		/// </summary>
		void AssignCategory(long[] file, string categorySystemName);

		/// <summary>
		/// Sets the same public flag on every id in the array.
		/// </summary>
		void AssignFileProperties(long[] fileId, bool isPublic);
        /// <summary>
        /// Removes the reference to external reference id from the specified file.
        /// </summary>
        void RemoveFileDependency(long fileId, string externalReferenceId
			, string dependencyTypeSystemName);

        /// <summary>
        /// Returns if the logged in user is authorized to add dependency for the specified file dependency types.
        /// </summary>
        bool GetAuthorizedToAddDependency(FileDependencyInfo[] fileDependencyInfo);
        /// <summary>
        /// Adds file dependency.
        /// </summary>
        FileDependencyInfo[] AddFileDependency(long fileId, FileDependencyInfo[] fileDependencyInfo, bool returnDependencies);
        
        /// <summary>
        /// Returns file dependecies.
        /// </summary>
        FileDependencyInfo[] GetFileDependencies(long fileId, short? fileDependencyType);

	}
}
