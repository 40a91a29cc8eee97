/*
 * Gives a read-only, seekable Stream over a remote file through IFiles. The constructor takes the
 * length and transfer handle from a ReadInfo, and the position starts at 0. Each read asks
 * FileRead for bytes at the current position and then moves the position forward by the number of
 * bytes returned. Close ends the transfer with EndFileRead and clears the handle, and after that
 * every member throws through EnsureOpen.
 */
using System;
using System.IO;
using System.Linq;
namespace Talranor.Files
{
    public class FileReadStream : Stream
    {
        /// <summary>
        /// Maximum number of bytes requested from the service in a single read call.
        /// </summary>
        const int MaxChunkLength = 0x40000;

        IFiles fileService;
        ReadTransferInfo transferInfo;
        long length;
        long position;

        /// <summary>
        /// The length is read once here, so Length and Seek from End rely on this value and never
        /// ask the service again.
        /// </summary>
        internal FileReadStream(IFiles fileService, ReadInfo readInfo)
        {
            this.fileService = fileService;
            this.length = readInfo.FileInfo.Length;
            this.transferInfo = readInfo.TransferInfo;
        }

        // ***************** Stream Implementation *******************

        public override bool CanRead
        {
            get
            {
                this.EnsureOpen();
                return true;
            }
        }

        public override bool CanSeek
        {
            get
            {
                this.EnsureOpen();
                return true;
            }
        }

        public override bool CanWrite
        {
            get
            {
                this.EnsureOpen();
                return false;
            }
        }

        /// <summary>
        /// Flush and SetLength call EnsureOpen first, so on a closed stream they throw
        /// InvalidOperationException instead of NotSupportedException.
        /// </summary>
        public override void Flush()
        {
            this.EnsureOpen();
            throw new NotSupportedException();
        }

        public override long Length
        {
            get
            {
                this.EnsureOpen();
                return this.length;
            }
        }

        public override long Position
        {
            get
            {
                this.EnsureOpen();
                return this.position;
            }
            set
            {
                this.EnsureOpen();
                this.position = value;
            }
        }

        public override void SetLength(long value)
        {
            this.EnsureOpen();
            throw new NotSupportedException();
        }

        public override long Seek(long offset, SeekOrigin origin)
        {

            this.EnsureOpen();

            switch (origin)
            {
                case SeekOrigin.Begin: this.position = offset; break;
                case SeekOrigin.Current: this.position += offset; break;
                // The offset is added to the cached length, so with a length of 1000 and an offset
                // of -10 the position becomes 990.
                case SeekOrigin.End: this.position = this.length + offset; break;
                default: throw new InvalidOperationException("SeekOrigin '" + origin.ToString() + "' is not supported.");
            }

            return this.position;

        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            this.EnsureOpen();
            throw new NotSupportedException();
        }

        /// <summary>
        /// The data is copied to the caller's buffer at offset, and the return value is the count
        /// the service actually returned, which may be smaller than count.
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count)
        {

            var readBlock = this.ReadBlock(count);

            // A null block from the service counts as end of stream and gives the Stream
            // contract's 0.
            if (readBlock == null)
            {
                return 0;
            }

            Buffer.BlockCopy(readBlock, 0, buffer, offset, readBlock.Length);
            return readBlock.Length;
        }

        /// <summary>
        /// Returns the bytes as a new array, or null when the first service call returns nothing.
        /// </summary>
        public byte[] ReadBlock(int count)
        {

            this.EnsureOpen();

            // Requests above 0x40000 bytes are split. For example, 600000 bytes are asked for as
            // 262144, 262144 and then 75712 bytes when each call returns a full chunk.
            if (count > MaxChunkLength)
            {

                MemoryStream readBlockOutputStream = null;
                int remaining = count;

                do
                {

                    var readBlock = this.fileService.FileRead(this.transferInfo, this.position, Math.Min(MaxChunkLength, remaining));

                    // A null chunk ends the loop early, and whatever was gathered so far is
                    // returned.
                    if (readBlock == null)
                    {
                        break;
                    }

                    this.position += readBlock.Length;
                    remaining -= readBlock.Length;

                    if (readBlockOutputStream == null)
                    {
                        // The buffer is only created once the first chunk arrives, so that a first
                        // null chunk makes the method return null.
                        readBlockOutputStream = new MemoryStream(count);
                    }

                    readBlockOutputStream.Write(readBlock, 0, readBlock.Length);

                }
                while (remaining > 0);

                return readBlockOutputStream?.ToArray();

            }
            else
            {

                var readBlock = this.fileService.FileRead(this.transferInfo, this.position, count);

                if (readBlock != null)
                {
                    this.position += readBlock.Length;
                }

                return readBlock;

            }

        }

        /// <summary>
        /// EnsureOpen runs first, so Close works only once. A second call throws
        /// InvalidOperationException.
        /// </summary>
        public override void Close()
        {
            this.EnsureOpen();
            this.fileService.EndFileRead(this.transferInfo);
            // Clearing the handle marks the stream as closed for EnsureOpen.
            this.transferInfo = null;
        }

        private void EnsureOpen()
        {
            if (this.transferInfo == null)
            {
                throw new InvalidOperationException("This remote read stream has been closed.");
            }
        }

    }
}
