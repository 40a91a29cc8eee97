using System;

namespace Talranor.Files
{
	[Serializable]
	public class SaveTransferInfo
	{
        /// <summary>
        /// Identifies the open upload stream, for FileSave and EndFileSave.
        /// </summary>
        private long streamID;
		private int chunkSize;
		
		public SaveTransferInfo(long streamID, int chunkSize)
		{
			this.streamID = streamID;
			this.chunkSize = chunkSize;

		}

		public long StreamID { get { return streamID; } }

        /// <summary>Returns the chunk-size the client should use for uploading.</summary>
        public int ChunkSize { get { return chunkSize; } }
	}
}
