/*
 * Identifies an open read stream by id and carries the chunk size to use for downloading. Both
 * values are fixed at construction.
 */
using System;

namespace Talranor.Files
{
	[Serializable]
	public class ReadTransferInfo
	{
        private long streamID;
		private int chunkSize;
		
		public ReadTransferInfo(long streamID, int chunkSize)
		{
			this.streamID = streamID;
			this.chunkSize = chunkSize;

		}

		public long StreamID { get { return streamID; } }

        /// <summary>Returns the chunk-size the client should use for downloading.</summary>
        public int ChunkSize 
        { 
            get { return chunkSize; } 
        }
	}
}
