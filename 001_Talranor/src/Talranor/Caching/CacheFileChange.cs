namespace Talranor.Caching
{
  using System.IO;

  /// <summary>
  /// A file of the cache being written: the content goes to a temporary file first, and only a
  /// committed change moves it to its place in the cache, so a partly written file never appears
  /// there.
  /// </summary>
  public class CacheFileChange : System.IDisposable
  {
    private bool committed;

    public CacheFileChange(string tempFileName, string cacheFileName)
    {
      TempFileName = tempFileName;
      CacheFileName = cacheFileName;
    }

    /// <summary>The file to write the new content to.</summary>
    public string TempFileName { get; }

    public string CacheFileName { get; }

    /// <summary>
    /// Moves the written file into the cache. Where another writer filled the entry first, that
    /// file is kept.
    /// </summary>
    public void Commit()
    {
      if (!File.Exists(CacheFileName))
      {
        try
        {
          File.Move(TempFileName, CacheFileName);
        }
        catch (IOException) when (File.Exists(CacheFileName))
        {
        }
      }
      committed = true;
      File.Delete(TempFileName);
    }

    /// <summary>Drops the temporary file of a change that was not committed.</summary>
    public void Dispose()
    {
      if (!committed)
        File.Delete(TempFileName);
    }
  }
}
