/*
 * Reads server-side transformed and encoded images through the same remoting service and disk
 * cache FileServices uses. The cache key combines file id, encoding and transformation. Temp file
 * names come from FileServices' tempFileGuid and counter, so image and plain file downloads cannot
 * collide. The miss, temp-copy, move and fallback sequence matches FileServices.OpenCached.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.ServiceModel;
using System.Runtime.Remoting;

namespace Talranor.Files
    {
    /// <summary>
    /// Only static members; the private constructor keeps instances from being made.
    /// </summary>
    public sealed class ImageServices
        {
        private ImageServices()
            {
            }

        static ImageServices()
            {
            RemotingHelper.Activate();
            }

        /// <summary>
        /// Buffers the whole image in memory; both streams are disposed even when the copy throws.
        /// </summary>
        public static byte[] ReadCached(long fileId, ImageTransformation transformation, ImageEncoding encoding)
            {
            using (Stream imageStream = OpenCached(fileId, transformation, encoding))
            using (MemoryStream ms = new MemoryStream())
                {
                imageStream.CopyTo(ms);
                return ms.ToArray();
                }            
            }


        public static Stream OpenCached(long fileId, ImageTransformation transformation, ImageEncoding encoding)
            {
            ReadInfo info = null;
            IFiles files = null;

            if (FileServices.publicFileCache != null)
                {
                // Each combination of encoding and transformation gets its own entry, as long as
                // their string forms differ: file 42 gives "42_", the encoding's text, "_", then
                // the transformation's text.
                string publicFilesKey = fileId + "_" + encoding + "_" + transformation;

                string fileName = FileServices.publicFileCache.GetFileName(publicFilesKey);
                if (File.Exists(fileName))
                    return new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);

                files = FileServices.ConnectLegacy();

                info = files.BeginFileImageRead(fileId, transformation, encoding);
                if (info.IsPublic || FileServices.cacheNonePublicFiles)
                    {
                    // Shares the counter with FileServices through Interlocked, so temp names stay
                    // unique across both classes.
                    string tempFileName = FileServices.publicFileCache.GetFileName(FileServices.tempFileGuid + Interlocked.Increment(ref FileServices.counter));
                    try
                        {
                        using (Stream source = new FileReadStream(files, info))
                            {
                            byte[] buffer = new byte[info.TransferInfo.ChunkSize];
                            using (FileStream temp = new FileStream(tempFileName, FileMode.Create, FileAccess.Write, FileShare.None))
                                {
                                // copy source to temp

                                while (true)
                                    {
                                    int read = source.Read(buffer, 0, buffer.Length);
                                    if (read == 0)
                                        break;
                                    temp.Write(buffer, 0, read);
                                    }

                                temp.Flush();
                                temp.Close();
                                }
                            }
                        // be veery paranoid here!
                        try
                            {
                            // If another reader has already moved its copy into place, the catch
                            // below opens that file instead.
                            File.Move(tempFileName, fileName);
                            return new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
                            }
                        catch
                            {
                            if (File.Exists(fileName))
                                return new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);

                            throw;
                            }
                        }
                    catch
                        {
                        File.Delete(tempFileName);
                        throw;
                        }
                    }
                }

            // The fallback streams from the service, reusing any connection and read info made
            // during the cache attempt.
            if (files == null)
                files = FileServices.ConnectLegacy();

            if (info == null)
                info = files.BeginFileImageRead(fileId, transformation, encoding);

            FileReadStream ret = new FileReadStream(files, info);
            return new BufferedStream(ret, info.TransferInfo.ChunkSize)
                {
                };
            }
        }
    }
