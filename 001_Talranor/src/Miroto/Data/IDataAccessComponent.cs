/*
 * Declares a family of data access contracts, one per key count from one to six keys, each
 * offering lookup by keys, insert and update, with a session context as the first argument of
 * every member. Only the single-key form constrains its data type to an entity keyed by that same
 * key type. The multi-key forms put no constraint on the data type.
 */
namespace Miroto.Data
{
	/// <summary>
	/// TData must implement IDataAccessEntity&lt;TKey&gt; with the same TKey, so the lookup key
	/// type always matches the entity's declared key type.
	/// </summary>
	public interface IDataAccessComponent<TKey, TData> where TData : IDataAccessEntity<TKey>
	{
		/// <summary>
		/// Defaults declared on an interface apply when callers invoke through the interface and
		/// are compiled into the calling code. Changing throwIfMissing (false) or mustBeUnique
		/// (true) here therefore needs those callers rebuilt.
		/// </summary>
		TData GetItem(Talranor.Sessions.SessionContext session, TKey key, bool throwIfMissing = false, bool mustBeUnique = true);

		void Insert(Talranor.Sessions.SessionContext session, TData data);

		void Update(Talranor.Sessions.SessionContext session, TData data);
	}

	public interface IDataAccessComponent<TKey1, TKey2, TData>
	{
		TData GetItem(Talranor.Sessions.SessionContext session, TKey1 key1, TKey2 key2, bool throwIfMissing = false, bool mustBeUnique = true);

		void Insert(Talranor.Sessions.SessionContext session, TData data);

		void Update(Talranor.Sessions.SessionContext session, TData data);
	}

	public interface IDataAccessComponent<TKey1, TKey2, TKey3, TData>
	{
		TData GetItem(Talranor.Sessions.SessionContext session, TKey1 key1, TKey2 key2, TKey3 key3, bool throwIfMissing = false, bool mustBeUnique = true);

		void Insert(Talranor.Sessions.SessionContext session, TData data);

		void Update(Talranor.Sessions.SessionContext session, TData data);
	}

	public interface IDataAccessComponent<TKey1, TKey2, TKey3, TKey4, TData>
	{
		TData GetItem(Talranor.Sessions.SessionContext session, TKey1 key1, TKey2 key2, TKey3 key3, TKey4 key4, bool throwIfMissing = false, bool mustBeUnique = true);

		void Insert(Talranor.Sessions.SessionContext session, TData data);

		void Update(Talranor.Sessions.SessionContext session, TData data);
	}

	public interface IDataAccessComponent<TKey1, TKey2, TKey3, TKey4, TKey5, TData>
	{
		TData GetItem(Talranor.Sessions.SessionContext session, TKey1 key1, TKey2 key2, TKey3 key3, TKey4 key4, TKey5 key5, bool throwIfMissing = false, bool mustBeUnique = true);

		void Insert(Talranor.Sessions.SessionContext session, TData data);

		void Update(Talranor.Sessions.SessionContext session, TData data);
	}

	public interface IDataAccessComponent<TKey1, TKey2, TKey3, TKey4, TKey5, TKey6, TData>
	{
		TData GetItem(Talranor.Sessions.SessionContext session, TKey1 key1, TKey2 key2, TKey3 key3, TKey4 key4, TKey5 key5, TKey6 key6, bool throwIfMissing = false, bool mustBeUnique = true);

		void Insert(Talranor.Sessions.SessionContext session, TData data);

		void Update(Talranor.Sessions.SessionContext session, TData data);
	}
}
