// Stand-in for the Files server's storage (not the real server): keeps each file in a folder as
// <id>.data with its description, type, public flag, attributes, category and dependencies in
// <id>.json, and the names of attribute types, categories and dependency types in types.json.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Talranor.Files;

namespace Talranor.Stubs.FilesServer
{
    public class StoredFile
    {
        public long Id;
        public string Extension;
        public string Description;
        public long Size;
        public int Chunks;
        public string Hash;
        public int Width, Height;
        public System.Drawing.Imaging.PixelFormat Colors;
        public DateTime Created;
        public bool Ended, Committed, IsPublic;
        public string Category;
        public List<string[]> Attributes = new List<string[]>();
        public List<FileDependencyInfo> Dependencies = new List<FileDependencyInfo>();
    }

    public class FilesStore
    {
        private readonly string folder;
        private readonly object sync = new object();
        private readonly Dictionary<string, List<string>> types;

        public FilesStore(string folder)
        {
            this.folder = folder;
            Directory.CreateDirectory(folder);
            types = File.Exists(TypesPath) ? JsonConvert.DeserializeObject<Dictionary<string, List<string>>>(File.ReadAllText(TypesPath)) : new Dictionary<string, List<string>>();
        }

        private string TypesPath => Path.Combine(folder, "types.json");
        private string InfoPath(long id) => Path.Combine(folder, id + ".json");
        public string DataPath(long id) => Path.Combine(folder, id + ".data");

        /// <summary>
        /// The id of a named attribute type, category or dependency type; a new name gets the next id.
        /// </summary>
        public int TypeId(string kind, string name)
        {
            lock (sync)
            {
                if (!types.TryGetValue(kind, out var names))
                    types[kind] = names = new List<string>();
                int i = names.IndexOf(name);
                if (i < 0)
                {
                    names.Add(name);
                    i = names.Count - 1;
                    File.WriteAllText(TypesPath, JsonConvert.SerializeObject(types));
                }
                return i + 1;
            }
        }

        public long Begin(string extension, string description, long size, IEnumerable<FileDependencyInfo> dependencies)
        {
            if (string.IsNullOrEmpty(extension) || size < 0)
                throw new ArgumentException("A file type and a size of 0 or more are required.");
            lock (sync)
            {
                long id = Directory.GetFiles(folder, "*.json").Select(f => long.TryParse(Path.GetFileNameWithoutExtension(f), out var n) ? n : 0).DefaultIfEmpty(0).Max() + 1;
                var file = new StoredFile { Id = id, Extension = extension.ToLowerInvariant(), Description = description, Size = size, Created = DateTime.UtcNow };
                file.Dependencies.AddRange(dependencies ?? new FileDependencyInfo[0]);
                File.WriteAllBytes(DataPath(id), new byte[0]);
                Save(file);
                return id;
            }
        }

        /// <summary>
        /// Chunks are appended in order; a chunk out of order, past the declared size or after the end is refused.
        /// </summary>
        public void WriteChunk(long id, int index, byte[] data, int length)
        {
            Change(id, false, file =>
            {
                if (file.Ended || index != file.Chunks || length < 0 || length > data.Length || new System.IO.FileInfo(DataPath(id)).Length + length > file.Size)
                    throw new InvalidOperationException("Chunk " + index + " of file " + id + " does not follow the chunks received.");
                using (var stream = new FileStream(DataPath(id), FileMode.Append, FileAccess.Write))
                    stream.Write(data, 0, length);
                file.Chunks++;
            });
        }

        public void End(long id)
        {
            Change(id, false, file =>
            {
                byte[] data = File.ReadAllBytes(DataPath(id));
                if (data.Length != file.Size)
                    throw new InvalidOperationException("File " + id + " has " + data.Length + " of " + file.Size + " bytes.");
                file.Hash = FileHash.Hash(new MemoryStream(data));
                if (FilesStoreTypes.IsImage(file.Extension))
                    using (var image = Image.FromStream(new MemoryStream(data)))
                    {
                        file.Width = image.Width;
                        file.Height = image.Height;
                        file.Colors = image.PixelFormat;
                    }
                file.Ended = true;
            });
        }

        public void VoteCommit(long id)
        {
            Change(id, false, file =>
            {
                if (!file.Ended)
                    throw new InvalidOperationException("File " + id + " has not been ended.");
            });
        }

        public void Commit(long id)
        {
            VoteCommit(id);
            Change(id, false, file => file.Committed = true);
        }

        /// <summary>
        /// A committed file, or null when there is none with the id.
        /// </summary>
        public StoredFile Get(long id)
        {
            lock (sync)
            {
                var file = Load(id);
                return file != null && file.Committed ? file : null;
            }
        }

        public List<StoredFile> All()
        {
            lock (sync)
                return Directory.GetFiles(folder, "*.json").Select(f => long.TryParse(Path.GetFileNameWithoutExtension(f), out var n) ? Get(n) : null).Where(f => f != null).ToList();
        }

        /// <summary>
        /// Changes a file's record under the store's lock and saves it.
        /// </summary>
        public void Change(long id, bool committedOnly, Action<StoredFile> change)
        {
            lock (sync)
            {
                var file = committedOnly ? Get(id) : Load(id);
                if (file == null)
                    throw new ArgumentException("There is no file " + id + ".");
                change(file);
                Save(file);
            }
        }

        private StoredFile Load(long id)
        {
            return File.Exists(InfoPath(id)) ? JsonConvert.DeserializeObject<StoredFile>(File.ReadAllText(InfoPath(id))) : null;
        }

        private void Save(StoredFile file)
        {
            File.WriteAllText(InfoPath(file.Id), JsonConvert.SerializeObject(file));
        }
    }

    public static class FilesStoreTypes
    {
        public static bool IsImage(string extension) => MimeType(extension).StartsWith("image/");

        public static string MimeType(string extension) => System.Web.MimeMapping.GetMimeMapping("file." + extension);

        public static FileType FileType(string extension)
        {
            bool image = IsImage(extension);
            return new FileType(extension, MimeType(extension), image, image, extension, image);
        }
    }
}
