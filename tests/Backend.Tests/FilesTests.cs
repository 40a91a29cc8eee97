using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Talranor.Files;
using Talranor.Hosting;
using Talranor.Sessions;
using Talranor.Stubs.FilesServer;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// Runs the Files stand-in on free ports and points the files configuration at it.
    /// </summary>
    public sealed class FilesServerFixture : IDisposable
    {
        /// <summary>
        /// Each fixture gets its own temp folder, so runs don't share stored or cached files.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "files-tests-" + Guid.NewGuid().ToString("N"));
        public readonly FilesServer Server;

        public FilesServerFixture()
        {
            var ports = TestSupport.FreePorts(2);
            Server = new FilesServer(Path.Combine(Folder, "store"), ports[0], ports[1]);

            // The provider and environment variables are process-wide, which is why the test class
            // sits in the Process settings collection.
            FilesConfig.CustomProvider = Server.Provider;
            Environment.SetEnvironmentVariable("FILES_SERVICEADDRESS", Server.ServiceAddress);
            Environment.SetEnvironmentVariable("FILES_CACHEFOLDER", CacheFolder);
            Environment.SetEnvironmentVariable("FILES_FEDERATIONGUID", "files-tests");
            // FilesConfig reads it whenever a cache folder is given.
            HostEnvironment.ProgramDataPath = Folder;
        }

        public string CacheFolder => Path.Combine(Folder, "cache");

        public void Dispose()
        {
            // Stops the server before deleting the folder that holds its store and the cache.
            Server.Dispose();
            Directory.Delete(Folder, true);
        }
    }

    [Collection("Process settings")] // HostEnvironment.ProgramDataPath
    public class FilesTests : IClassFixture<FilesServerFixture>
    {
        private readonly FilesServerFixture fixture;

        public FilesTests(FilesServerFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Seeding Random with the length gives the same bytes for the same length on every run.
        /// </summary>
        private static byte[] Bytes(int length)
        {
            var bytes = new byte[length];
            new Random(length).NextBytes(bytes);
            return bytes;
        }

        /// <summary>
        /// Saves outside any session and names the file "file." plus the type, so a type of ".bin"
        /// gives "file..bin".
        /// </summary>
        private static long Save(byte[] bytes, string type, string dependencyType = null, string externalId = null)
        {
            return FileServices.Save(null, new MemoryStream(bytes), type, "file." + type, dependencyType, externalId).FileId;
        }

        /// <summary>
        /// Reads a stream to its end and disposes it, so callers can pass an open stream straight
        /// in.
        /// </summary>
        private static byte[] ReadAll(Stream stream)
        {
            using (stream)
            using (var ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                return ms.ToArray();
            }
        }

        [Fact]
        public void SavedFileOfSeveralChunksReadsBackAndPublicFileIsReadFromTheCache()
        {
            // 200000 bytes span four 64 KB chunks (3 × 65536 = 196608), so the read must join
            // chunks.
            var bytes = Bytes(200000); // the stand-in takes chunks of 64 KB
            long id = Save(bytes, ".bin");

            Assert.Equal(bytes, FileServices.ReadAllBytesCached(id));

            // Once the file is public, OpenCached serves it from the local cache: the second open
            // is expected to be a FileStream, and some file under the cache folder holds the same
            // bytes.
            FileServices.AssignFileProperties(id, true);
            Assert.True(FileServices.GetFileInfo(id).IsPublic);
            Assert.Equal(bytes, ReadAll(FileServices.OpenCached(id)));
            var second = FileServices.OpenCached(id);
            Assert.IsType<FileStream>(second);
            Assert.Equal(bytes, ReadAll(second));
            Assert.Contains(Directory.GetFiles(fixture.CacheFolder, "*", SearchOption.AllDirectories), f => File.ReadAllBytes(f).SequenceEqual(bytes));
        }

        [Fact]
        public void GetFileInfoDescribesTheSavedFile()
        {
            long id = Save(Bytes(1000), ".txt");

            var info = FileServices.GetFileInfo(id);

            Assert.Equal(id, info.FileID);
            Assert.Equal(1000, info.Length);
            Assert.Equal("txt", info.Type.Extension);
        }

        [Fact]
        public void SaveInASessionIsKeptWhenTheSessionCommits()
        {
            var bytes = Bytes(3000);
            var session = SessionContext.BeginTransacted();
            long id = FileServices.Save(session, new MemoryStream(bytes), "bin", "in-session.bin", null, null).FileId;

            // Until the session commits, GetFileInfo returns null for the new id.
            Assert.Null(FileServices.GetFileInfo(id));
            session.Commit();
            Assert.Equal(bytes, FileServices.ReadAllBytesCached(id));
        }

        [Fact]
        public void SearchFindsAFileByAnAttributeUntilTheAttributeIsRemoved()
        {
            long id = Save(Bytes(100), "txt");
            string name = "name-" + Guid.NewGuid();

            FileServices.AddAttribute(id, "FileName", name);
            var found = FileServices.Search(null, "FileName", name, true, false);
            Assert.Equal(id, Assert.Single(found.Cast<FileResultItem>()).FileId);
            Assert.Equal(name, found.First.Attributes.GetValue("FileName"));

            FileServices.RemoveAttribute(id, "FileName", name);
            Assert.Equal(0, FileServices.Search(null, "FileName", name, true, false).Count);
        }

        [Fact]
        public void AssignedCategoryFindsTheFile()
        {
            long id = Save(Bytes(100), "txt");
            string category = "category-" + Guid.NewGuid();

            FileServices.AssignCategory(id, category);

            var item = Assert.Single(FileServices.Search(category, null, null, false, false).Cast<FileResultItem>());
            Assert.Equal(id, item.FileId);
            Assert.True(item.Categories.Contains(category));
        }

        [Fact]
        public void DependenciesAreSavedAddedListedAndRemoved()
        {
            long id = Save(Bytes(100), "txt", "Contract", "C-1");
            // The dependency given at save time is the file's first one.
            Assert.Equal("C-1", Assert.Single(FileServices.GetFileDependencies(id, null)).ExternalReference);

            // AddFileDependency returns the full list, here the saved C-1 and the added K-7,
            // sorted for comparison.
            var all = FileServices.AddFileDependency(id, new[] { new FileDependencyInfo("Case", "K-7", "Case 7") }, true);
            Assert.Equal(new[] { "C-1", "K-7" }, all.Select(d => d.ExternalReference).OrderBy(r => r));

            FileServices.RemoveFileDependency(id, "C-1", "Contract");
            Assert.Equal("K-7", Assert.Single(FileServices.GetFileDependencies(id, null)).ExternalReference);
        }

        [Fact]
        public void ImageServicesReadsEachTransformationOfAPublicImageApart()
        {
            // Builds a 40 by 20 PNG in memory as the source image.
            byte[] png;
            using (var bitmap = new Bitmap(40, 20))
            using (var ms = new MemoryStream())
            {
                bitmap.Save(ms, ImageFormat.Png);
                png = ms.ToArray();
            }
            long id = Save(png, "png");
            FileServices.AssignFileProperties(id, true);

            // Two sizes of the same public image are read through the cache, and each must come
            // back at its own size, so cached results are kept apart per transformation.
            var large = ImageServices.ReadCached(id, ImageTransformation.Resize(20, 10), ImageEncoding.Png);
            var small = ImageServices.ReadCached(id, ImageTransformation.Resize(10, 5), ImageEncoding.Png);

            using (var image = Image.FromStream(new MemoryStream(large)))
                Assert.Equal(new Size(20, 10), image.Size);
            using (var image = Image.FromStream(new MemoryStream(small)))
                Assert.Equal(new Size(10, 5), image.Size);
        }

        [Fact]
        public void FileHashIsTheBase64Sha1OfTheBytes()
        {
            // Hashes the three bytes of abc; the expected value is a fixed Base64 SHA-1 digest.
            Assert.Equal("qZk+NkcGgWq6PiVxeFDCbJzQ2J0=", FileHash.Hash(new MemoryStream(new byte[] { (byte)'a', (byte)'b', (byte)'c' })));
        }

        [Fact]
        public void ReadingAFileThatDoesNotExistThrows()
        {
            // long.MaxValue is used as an id no saved file has, and reading it throws.
            Assert.Throws<InvalidOperationException>(() => FileServices.ReadAllBytesCached(long.MaxValue));
        }

        [Fact]
        public void RemovingAnAttributeValueRemovesEachCopyOfIt()
        {
            // Adds x twice and y once under the Tag type; removing by name and value takes both x
            // entries, leaving one attribute.
            var attributes = new FileAttributeCollection();
            var tag = new FileAttributeType(1, "Tagg", "Tag", new FileAttributeDataType(1, "String"));
            attributes.Add(tag, "x");
            attributes.Add(tag, "x");
            attributes.Add(tag, "y");

            attributes.Remove("Tag", "x");

            Assert.Equal(1, attributes.Count);
            Assert.Equal("y", attributes.GetValue("Tag"));
        }
    }
}
