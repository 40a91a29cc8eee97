// Stand-in for the Files server's .NET Remoting service (not the real server): serves the IFiles
// calls that FileServices and ImageServices make against a FilesStore; the old save calls, which
// nothing here makes, throw NotSupportedException.
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using Talranor.Files;

namespace Talranor.Stubs.FilesServer
{
    public class RemoteFiles : MarshalByRefObject, IFiles
    {
        private readonly FilesStore store;
        private readonly int chunkSize;
        private readonly ConcurrentDictionary<long, byte[]> reads = new ConcurrentDictionary<long, byte[]>();
        private long lastReadId;

        public RemoteFiles(FilesStore store, int chunkSize)
        {
            this.store = store;
            this.chunkSize = chunkSize;
        }

        public override object InitializeLifetimeService() => null;

        public FileHandle GetFileInfo(long fileId)
        {
            var file = store.Get(fileId);
            return file == null ? null : Handle(file, file.Extension, file.Size, file.Width, file.Height, file.Colors);
        }

        private FileHandle Handle(StoredFile file, string extension, long length, int width, int height, PixelFormat colors)
        {
            var type = FilesStoreTypes.FileType(extension);
            return new FileHandle(type, file.Id, file.Hash, length, file.IsPublic, type.IsImage ? new ImageMetaInfo(width, height, colors) : null);
        }

        public ReadInfo BeginFileRead(long fileID)
        {
            var file = store.Get(fileID);
            return file == null ? null : Open(File.ReadAllBytes(store.DataPath(fileID)), GetFileInfo(fileID));
        }

        public ReadInfo BeginFileImageRead(long fileID, ImageTransformation transformation, ImageEncoding encoding)
        {
            var file = store.Get(fileID);
            if (file == null)
                return null;
            using (var source = Image.FromFile(store.DataPath(fileID)))
            using (var image = Transform(source, transformation))
            using (var output = new MemoryStream())
            {
                var format = encoding == ImageEncoding.Original ? source.RawFormat
                    : encoding == ImageEncoding.Jpeg ? ImageFormat.Jpeg : encoding == ImageEncoding.Gif ? ImageFormat.Gif
                    : encoding == ImageEncoding.Png ? ImageFormat.Png : encoding == ImageEncoding.Bmp ? ImageFormat.Bmp : ImageFormat.Tiff;
                image.Save(output, format);
                string extension = encoding == ImageEncoding.Original ? file.Extension : encoding.ToString().ToLowerInvariant();
                return Open(output.ToArray(), Handle(file, extension, output.Length, image.Width, image.Height, image.PixelFormat));
            }
        }

        /// <summary>
        /// Crops, then resizes (within the size given, when the aspect ratio is kept).
        /// </summary>
        private static Image Transform(Image source, ImageTransformation transformation)
        {
            var area = transformation != null && transformation.HasCrop
                ? new Rectangle(transformation.CropLeft, transformation.CropTop, transformation.CropWidth, transformation.CropHeight)
                : new Rectangle(0, 0, source.Width, source.Height);
            var size = area.Size;
            if (transformation != null && transformation.HasResize)
            {
                size = new Size(transformation.ResizeWidth, transformation.ResizeHeight);
                if (transformation.KeepAspectRatio)
                {
                    double scale = Math.Min((double)size.Width / area.Width, (double)size.Height / area.Height);
                    size = new Size(Math.Max(1, (int)(area.Width * scale)), Math.Max(1, (int)(area.Height * scale)));
                }
            }
            var result = new Bitmap(size.Width, size.Height);
            using (var g = Graphics.FromImage(result))
                g.DrawImage(source, new Rectangle(Point.Empty, size), area, GraphicsUnit.Pixel);
            return result;
        }

        private ReadInfo Open(byte[] data, FileHandle handle)
        {
            long id = Interlocked.Increment(ref lastReadId);
            reads[id] = data;
            return new ReadInfo(new ReadTransferInfo(id, chunkSize), handle);
        }

        /// <summary>
        /// Null at or past the end, as FileReadStream expects.
        /// </summary>
        public byte[] FileRead(ReadTransferInfo transferInfo, long offset, int length)
        {
            if (!reads.TryGetValue(transferInfo.StreamID, out var data))
                throw new InvalidOperationException("Read " + transferInfo.StreamID + " is not open.");
            if (offset < 0 || offset >= data.Length || length <= 0)
                return null;
            var block = new byte[Math.Min(length, data.Length - offset)];
            Array.Copy(data, offset, block, 0, block.Length);
            return block;
        }

        public void EndFileRead(ReadTransferInfo transferInfo)
        {
            reads.TryRemove(transferInfo.StreamID, out _);
        }

        public FileSearchResult Search(string categorySystemName, string attributeTypeSystemName, string attributeValue, bool returnAttributeValues, bool isPublic)
        {
            var result = new FileSearchResult();
            foreach (var file in store.All())
            {
                if ((categorySystemName != null && !string.Equals(file.Category, categorySystemName, StringComparison.OrdinalIgnoreCase))
                    || (attributeTypeSystemName != null && !file.Attributes.Any(a => a[0] == attributeTypeSystemName && (attributeValue == null || a[1] == attributeValue)))
                    || (isPublic && !file.IsPublic))
                    continue;
                var type = FilesStoreTypes.FileType(file.Extension);
                var item = new FileResultItem(type, file.Id, file.Hash, file.Size, file.Created, file.Description, null, file.IsPublic, file.IsPublic, true,
                    type.IsImage ? new ImageMetaInfo(file.Width, file.Height, file.Colors) : null);
                if (returnAttributeValues)
                    foreach (var a in file.Attributes)
                        item.Attributes.Add(new FileAttributeType(store.TypeId("attribute", a[0]), a[0], a[0], new FileAttributeDataType(1, "string")), a[1]);
                if (file.Category != null)
                    item.Categories.Add(new FileCategory(file.Category, file.Category, store.TypeId("category", file.Category)));
                result.Add(item);
            }
            return result;
        }

        public void AttributeAdd(long fileId, string attributeType, string attributeValue)
        {
            store.TypeId("attribute", attributeType);
            store.Change(fileId, true, f => f.Attributes.Add(new[] { attributeType, attributeValue }));
        }

        public void AttributeRemove(long fileId, string attributeType, string attributeValue)
        {
            if (store.Get(fileId) != null)
                store.Change(fileId, true, f => f.Attributes.RemoveAll(a => a[0] == attributeType && a[1] == attributeValue));
        }

        public void AssignCategory(long[] file, string categorySystemName)
        {
            store.TypeId("category", categorySystemName);
            foreach (long id in file)
                store.Change(id, true, f => f.Category = categorySystemName);
        }

        public void AssignFileProperties(long[] fileId, bool isPublic)
        {
            foreach (long id in fileId)
                store.Change(id, true, f => f.IsPublic = isPublic);
        }

        public void RemoveFileDependency(long fileId, string externalReferenceId, string dependencyTypeSystemName)
        {
            store.Change(fileId, true, f => f.Dependencies.RemoveAll(d => d.ExternalReference == externalReferenceId && d.FileDependencyType == dependencyTypeSystemName));
        }

        /// <summary>
        /// There are no users here: a dependency may be added when it names its type and external reference.
        /// </summary>
        public bool GetAuthorizedToAddDependency(FileDependencyInfo[] fileDependencyInfo)
        {
            return fileDependencyInfo.All(d => !string.IsNullOrEmpty(d.FileDependencyType) && !string.IsNullOrEmpty(d.ExternalReference));
        }

        public FileDependencyInfo[] AddFileDependency(long fileId, FileDependencyInfo[] fileDependencyInfo, bool returnDependencies)
        {
            foreach (var d in fileDependencyInfo)
                store.TypeId("dependency", d.FileDependencyType);
            store.Change(fileId, true, f => f.Dependencies.AddRange(fileDependencyInfo));
            return returnDependencies ? GetFileDependencies(fileId, null) : null;
        }

        /// <summary>
        /// The type is given by id, as TypeId numbers the dependency types.
        /// </summary>
        public FileDependencyInfo[] GetFileDependencies(long fileId, short? fileDependencyType)
        {
            var file = store.Get(fileId) ?? throw new ArgumentException("There is no file " + fileId + ".");
            return file.Dependencies.Where(d => fileDependencyType == null || store.TypeId("dependency", d.FileDependencyType) == fileDependencyType).ToArray();
        }

        public SaveInfo BeginFileSave(string description, string extension, long fileSize) => throw new NotSupportedException();
        public SaveInfo BeginFileSave(BeginFileSaveRequest request) => throw new NotSupportedException();
        public void FileSave(SaveTransferInfo transferInfo, int part, byte[] chunk, int length) => throw new NotSupportedException();
        public FileSaveInfo EndFileSave(SaveTransferInfo transferInfo) => throw new NotSupportedException();
    }
}
