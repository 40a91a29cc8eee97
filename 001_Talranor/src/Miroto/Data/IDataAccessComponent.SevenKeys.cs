namespace Miroto.Data
{
    public interface IDataAccessComponent<TKey1, TKey2, TKey3, TKey4, TKey5, TKey6, TKey7, TData>
    {
        /// <summary>
        /// Retrieves the record, with the matching keys, from the database, returns null if nothing is found and the throwIfMissing and mustBeUnique parameters are false.
        /// </summary>
        TData GetItem(Talranor.Sessions.SessionContext session, TKey1 key1, TKey2 key2, TKey3 key3, TKey4 key4, TKey5 key5, TKey6 key6, TKey7 key7, bool throwIfMissing = false, bool mustBeUnique = true);
        /// <summary>
        /// Insert and Update take the whole entity, while GetItem takes seven separate keys, so the
        /// key values must be carried inside TData itself.
        /// </summary>
        void Insert(Talranor.Sessions.SessionContext session, TData data);
        void Update(Talranor.Sessions.SessionContext session, TData data);
    }
}
