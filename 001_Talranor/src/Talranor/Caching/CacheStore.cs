namespace Talranor.Caching
{
  /// <summary>
  /// A <see cref="CacheDictionary{TKey, TValue}"/> of any keys and values.
  /// </summary>
  public class CacheStore : CacheDictionary<object, object>
  {
    public CacheStore(bool renewExpirationOnGet, int expirationSeconds, bool disposeExpired)
      : base(renewExpirationOnGet, expirationSeconds, disposeExpired)
    {
    }

    /// <summary>
    /// Stores the value unless a live one is stored under the key already; returns the value that
    /// stays stored.
    /// </summary>
    public object SetOrGet(object key, object value)
    {
      lock (this)
      {
        object stored = Get(key);
        if (stored != null)
          return stored;

        Set(key, value);
        return value;
      }
    }
  }
}
