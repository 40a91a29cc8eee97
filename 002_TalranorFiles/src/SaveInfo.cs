/*
 * Returned when an upload begins. It holds the transfer handle that later chunk calls take, plus a
 * length, both read-only.
 */
using System;

namespace Talranor.Files
{
	[Serializable]
	public class SaveInfo
	{
        private SaveTransferInfo transferInfo;
		private long length;

		public SaveInfo(SaveTransferInfo transferInfo, long length)
		{
            this.transferInfo = transferInfo;
			this.length = length;
		}

		public SaveTransferInfo TransferInfo { get { return transferInfo; } }
		public long Length { get { return length; } }
	}
}
