/*
 * Pairs the transfer handle for an open read with the handle that describes the file being read.
 */
using System;

namespace Talranor.Files
{
	[Serializable]
	public class ReadInfo
	{
        private ReadTransferInfo transferInfo;
		private FileHandle fileInfo;

        public ReadInfo(ReadTransferInfo transferInfo, FileHandle fileInfo)
		{
            this.transferInfo = transferInfo;
			this.fileInfo = fileInfo;
		}

		public ReadTransferInfo TransferInfo 
        { 
            get { return transferInfo; } 
        }

        /// <summary>
		/// Returns the file information for this file.
		/// </summary>
		public FileHandle FileInfo 
		{ 
			get { return fileInfo; } 
		}

		/// <summary>
		/// Reads straight through to the file handle, so it throws when the handle passed in was
		/// null.
		/// </summary>
		public bool IsPublic 
		{ 
			get { return fileInfo.IsPublic; } 
		}

		/// <summary>
		/// Returns the default object text, which is the full type name.
		/// </summary>
		public override string ToString()
		{
			return base.ToString ();
		}

	}
}
