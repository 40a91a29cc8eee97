namespace Talranor.Caching
{
  using System;
  using System.Collections.Generic;
  using System.Linq;

  /// <summary>
  /// An in-memory map whose entries live for a number of seconds after they are set, or after
  /// they were last read when the expiration is renewed on reading.
  /// </summary>
  public class CacheDictionary<TKey, TValue>
  {
    private readonly Dictionary<TKey, Entry> entries = new Dictionary<TKey, Entry>();
    private readonly bool renewExpirationOnGet;
    private readonly int expirationSeconds;
    private readonly bool disposeExpired;

    /// <param name="renewExpirationOnGet">Reading an entry starts its lifetime again.</param>
    /// <param name="expirationSeconds">How long an entry lives.</param>
    /// <param name="disposeExpired">Values that are <see cref="IDisposable"/> are disposed when
    /// they expire or are replaced.</param>
    public CacheDictionary(bool renewExpirationOnGet, int expirationSeconds, bool disposeExpired = true)
    {
      this.renewExpirationOnGet = renewExpirationOnGet;
      this.expirationSeconds = expirationSeconds;
      this.disposeExpired = disposeExpired;
    }

    /// <summary>
    /// The value stored under the key, or the default value when there is none or it has expired.
    /// </summary>
    public TValue Get(TKey key)
    {
      lock (entries)
      {
        if (!entries.TryGetValue(key, out Entry entry))
          return default(TValue);

        if (entry.IsExpired)
        {
          Remove(key, entry);
          return default(TValue);
        }

        if (entry.RenewExpirationOnGet)
          entry.Expires = DateTime.UtcNow.AddSeconds(entry.ExpirationSeconds);
        return entry.Value;
      }
    }

    public void Set(TKey key, TValue value)
    {
      Set(key, value, expirationSeconds, renewExpirationOnGet);
    }

    /// <summary>
    /// Stores the value with a lifetime of its own; expired entries are cleared out on the way.
    /// </summary>
    public void Set(TKey key, TValue value, int expirationSeconds, bool renewExpirationOnGet)
    {
      lock (entries)
      {
        foreach (var expired in entries.Where(i => i.Value.IsExpired).ToList())
          Remove(expired.Key, expired.Value);

        if (entries.TryGetValue(key, out Entry previous) && !ReferenceEquals(previous.Value, value))
          Remove(key, previous);

        entries[key] = new Entry
        {
          Value = value,
          ExpirationSeconds = expirationSeconds,
          RenewExpirationOnGet = renewExpirationOnGet,
          Expires = DateTime.UtcNow.AddSeconds(expirationSeconds)
        };
      }
    }

    private void Remove(TKey key, Entry entry)
    {
      entries.Remove(key);
      if (disposeExpired)
        (entry.Value as IDisposable)?.Dispose();
    }

    private class Entry
    {
      public TValue Value;
      public int ExpirationSeconds;
      public bool RenewExpirationOnGet;
      public DateTime Expires;

      public bool IsExpired => DateTime.UtcNow >= Expires;
    }
  }
}
