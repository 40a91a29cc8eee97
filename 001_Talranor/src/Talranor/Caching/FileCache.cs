namespace Talranor.Caching
{
  using System;
  using System.Collections.Generic;
  using System.IO;
  using System.Threading;
  using Miroto.Diagnostics.Telemetry;
  /// <summary>
  /// This is a file cache which works as follow:
  /// <ul>
  /// <li>There's a root folder in which cached files are stored.</li>
  /// <li>A file partitioning algorithm based on the hash code of the cache key ensures
  /// that certain folders only ever contain very few files.</li>
  /// <li>The cache has a maximum size settble upon construction. A garbage collection
  /// algorithm keeps the cache below that size limit.</li>
  /// </ul>
  /// </summary>
  public class FileCache : IDisposable
  {
    private const int CollectInterval = 10 * 60 * 1000; // Run garbage collection once every 10 minute.
    private const int Partions        = 1001;
    private const string Prefix       = "T";
    private const string FileExtension = ".cache";
    private static readonly string startupGuid = Guid.NewGuid().ToString();
    private static long idCounter = 0;

    private bool disposed;
    private Thread gcThread;
    private string folder;
    private long maxSize;
    private long size;
    private readonly TelemetryBackgroundTaskItem telemetryTaskFilesClientCleanFileCache;

    public FileCache(string folder, long maxSizeMB)
    {
      this.folder = folder;
      // Converts megabytes to bytes in long arithmetic, so 500 MB gives 524,288,000 bytes without
      // int overflow.
      this.maxSize = maxSizeMB * 1024L * 1024L; // MB
      this.telemetryTaskFilesClientCleanFileCache = TelemetryBackgroundTask.RegisterTask("FilesClientCleanFileCache",
        minDurationBetweenExecutionsSeconds: 300, maxDurationBetweenExecutionsSeconds: 900,
        maxExecutionTimeSeconds: 10 * 60);

      InitializeFolder();
      StartCollector();
    }

    public CacheFileChange BeginFileChange(string cacheFile)
    {
      // A process-wide GUID plus an interlocked counter gives each temporary file a distinct name
      // across threads and across processes sharing the folder.
      return new CacheFileChange(GetFileName(startupGuid + Interlocked.Increment(ref idCounter) + ".temp"), cacheFile);
    }

    private void InitializeFolder()
    {
      // This creates the partions.
      for(int i = 0; i < Partions; i++)
        Directory.CreateDirectory(Path.Combine(folder, GetFolderName(i)));
    }

    private string GetFolderName(int folderPartion)
    {
      // Pads the partition index to four digits, so partition 7 becomes "T0007" and all folder
      // names have the same width.
      return Prefix + folderPartion.ToString().PadLeft(4, '0');
    }
    
    private void StartCollector()
    {
      gcThread = new Thread(GCThread);
      gcThread.Name = "Files Garbage collector";
      gcThread.IsBackground = true;
      gcThread.Start();
    }

    /// <summary>
    /// Runs until the thread is aborted. A failed pass sleeps twice before the next attempt, once
    /// in the catch and once after it.
    /// </summary>
    private void GCThread()
    {
      while(true)
      {
        try
        {
          this.telemetryTaskFilesClientCleanFileCache.InstrumentExecution(() =>
            {
              CleanFileCache();
            });
        }
        catch(ThreadAbortException)
        {
          // An abort leaves the cache in the same state Dispose does, so later calls throw instead
          // of using a dead collector.
          gcThread = null;
          disposed = true;
          return;
        }
        catch
        {
          Thread.Sleep(CollectInterval);
        }

        Thread.Sleep(CollectInterval);
      }
    }

    /// <summary>
    /// Stops once the total drops below 95% of the limit. With a 100 MB limit, a 120 MB cache is
    /// trimmed by 30% per pass until it is under 95 MB, for at most ten passes.
    /// </summary>
    private void CleanFileCache()
    {
      // We re-try 10 times, each time we wipe away a little less than what we 
      // exceeded in the max size.

      for(int i = 0; i < 10; i++)
      {
        // The measured size is kept so the Size property reports the value from the most recent
        // pass.
        size = GetFolderSize(new DirectoryInfo(folder));
        if(size < maxSize * 0.95)
          break;
        Clean(0.3);
      }
    }

    private long GetFolderSize(DirectoryInfo directory)
    {
      if(disposed)
        throw new InvalidOperationException("Cache has been disposed.");

      long tot = 0;
      foreach(DirectoryInfo sub in directory.GetDirectories())
        tot += GetFolderSize(sub);

      foreach(FileInfo file in directory.GetFiles("*" + FileExtension))
        tot += file.Length;

      return tot;
    }

    private void Clean(double cleanRatio)
    {
      if(disposed)
        throw new InvalidOperationException("Cache has been disposed.");
      CleanDir(new DirectoryInfo(folder), cleanRatio);
    }

    /// <summary>
    /// Trims each folder on its own. Every folder loses about the given share of its bytes,
    /// oldest-accessed files first.
    /// </summary>
    private void CleanDir(DirectoryInfo directory, double cleanRatio)
    {
      if(disposed)
        throw new InvalidOperationException("Cache has been disposed.");

      foreach(DirectoryInfo sub in directory.GetDirectories())
        CleanDir(sub, cleanRatio);

      // Sort files by last access time.
      FileInfo[] files = directory.GetFiles("*" + FileExtension);
      Array.Sort(files, new FileAccessComparer());

      long tot = 0; 
      for(int i = 0; i < files.Length; i++)
      {
        FileInfo file = files[i];
        tot += file.Length;
      }

      // For example, a folder holding 10,000 bytes with a ratio of 0.3 gives a target of 3,000
      // bytes.
      long bytesToDelete = 
        (long) (tot * cleanRatio);

      long delSoFar = 0;
      foreach(FileInfo f in files)
      {
        delSoFar += f.Length;
        File.Delete(f.FullName);
        // The check comes after the delete, so at least one file is removed from any non-empty
        // folder, and the file that crosses the target is deleted too.
        if(delSoFar > bytesToDelete)
          break;
      }
    }

    /// <summary>
    /// The key must have at least three characters, because the first three form the hash. For
    /// "abc" the hash is 97 + 98·256 + 99·65536 = 6,513,121, which falls in partition 6,513,121 %
    /// 1001.
    /// </summary>
    public string GetFileName(string cacheKey)
    {
      if(disposed)
        throw new InvalidOperationException("Cache has been disposed.");

      // This hash code tries to arrange distribution in a way that it is highly
      // unlikely that different parts of the keys give the same partion.
      int hash = cacheKey[0] + (cacheKey[1] << 8) + (cacheKey[2] << 16);
      int folderIndex = hash % Partions;

      string dir = Path.Combine(folder, GetFolderName(folderIndex));
      string fileName = Path.Combine(dir, cacheKey) + FileExtension;

      return fileName;
    }

    public void Dispose()
    {
      if(gcThread != null)
      {
        try
        {
          gcThread.Abort();
        }
        catch {}

        gcThread = null;
      }

      disposed = true;
    }

    public string Folder
    {
      get { return folder; }
    }

    public long Size
    {
      get { return size; }
    }

    public long MaxSize
    {
      get { return maxSize; }
    }

    /// <summary>
    /// Orders files by ascending last access time, so the least recently used files come first and
    /// are deleted first.
    /// </summary>
    private class FileAccessComparer : System.Collections.IComparer
    {

      public int Compare(object x, object y)
      {
        FileInfo xInfo = (FileInfo) x;
        FileInfo yInfo = (FileInfo) y;

        long diff = xInfo.LastAccessTime.Ticks - yInfo.LastAccessTime.Ticks;

        if(diff == 0)
          return 0;
        if(diff < 0)
          return -1;
        return 1;
      }
    }
  }
}
