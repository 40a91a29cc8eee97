/*
 * Declares asynchronous counterparts of the data access contracts, one per key count from one to
 * seven keys, each returning tasks for lookup, insert and update under a session context. Only the
 * single-key form requires the data type to implement the entity interface keyed by TKey. Lookups
 * take an optional cancellation token that defaults to none, while insert and update require one
 * to be passed explicitly.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Miroto.Data
{
	public interface IDataAccessComponentAsync<TKey, TData> where TData : IDataAccessEntity<TKey>
	{
		/// <summary>
		/// The token here is optional and comes last, after throwIfMissing (default false) and
		/// mustBeUnique (default true). A caller that passes only a token must name it, e.g.
		/// GetItemAsync(session, key, cancellation: ct).
		/// </summary>
		Task<TData> GetItemAsync(Talranor.Sessions.SessionContext session, TKey key, bool throwIfMissing = false, bool mustBeUnique = true, CancellationToken cancellation = default);

		/// <summary>
		/// The token has no default, so every caller passes one. CancellationToken.None or default
		/// serves where no cancellation is wanted.
		/// </summary>
		Task InsertAsync(Talranor.Sessions.SessionContext session, TData data, CancellationToken cancellation);

		Task UpdateAsync(Talranor.Sessions.SessionContext session, TData data, CancellationToken cancellation);
	}

	public interface IDataAccessComponentAsync<TKey1, TKey2, TData>
	{
		/// <summary>
		/// Keys are positional, so key1 through keyN must be given in the order the implementation
		/// expects. If two keys share a type, the compiler cannot catch them being swapped.
		/// </summary>
		Task<TData> GetItemAsync(Talranor.Sessions.SessionContext session, TKey1 key1, TKey2 key2, bool throwIfMissing = false, bool mustBeUnique = true, CancellationToken cancellation = default);

		Task InsertAsync(Talranor.Sessions.SessionContext session, TData data, CancellationToken cancellation);

		Task UpdateAsync(Talranor.Sessions.SessionContext session, TData data, CancellationToken cancellation);
	}

	public interface IDataAccessComponentAsync<TKey1, TKey2, TKey3, TData>
	{
		Task<TData> GetItemAsync(Talranor.Sessions.SessionContext session, TKey1 key1, TKey2 key2, TKey3 key3, bool throwIfMissing = false, bool mustBeUnique = true, CancellationToken cancellation = default);

		Task InsertAsync(Talranor.Sessions.SessionContext session, TData data, CancellationToken cancellation);

		Task UpdateAsync(Talranor.Sessions.SessionContext session, TData data, CancellationToken cancellation);
	}

	public interface IDataAccessComponentAsync<TKey1, TKey2, TKey3, TKey4, TData>
	{
		Task<TData> GetItemAsync(Talranor.Sessions.SessionContext session, TKey1 key1, TKey2 key2, TKey3 key3, TKey4 key4, bool throwIfMissing = false, bool mustBeUnique = true, CancellationToken cancellation = default);

		Task InsertAsync(Talranor.Sessions.SessionContext session, TData data, CancellationToken cancellation);

		Task UpdateAsync(Talranor.Sessions.SessionContext session, TData data, CancellationToken cancellation);
	}

	public interface IDataAccessComponentAsync<TKey1, TKey2, TKey3, TKey4, TKey5, TData>
	{
		Task<TData> GetItemAsync(Talranor.Sessions.SessionContext session, TKey1 key1, TKey2 key2, TKey3 key3, TKey4 key4, TKey5 key5, bool throwIfMissing = false, bool mustBeUnique = true, CancellationToken cancellation = default);

		Task InsertAsync(Talranor.Sessions.SessionContext session, TData data, CancellationToken cancellation);

		Task UpdateAsync(Talranor.Sessions.SessionContext session, TData data, CancellationToken cancellation);
	}

	public interface IDataAccessComponentAsync<TKey1, TKey2, TKey3, TKey4, TKey5, TKey6, TData>
	{
		Task<TData> GetItemAsync(Talranor.Sessions.SessionContext session, TKey1 key1, TKey2 key2, TKey3 key3, TKey4 key4, TKey5 key5, TKey6 key6, bool throwIfMissing = false, bool mustBeUnique = true, CancellationToken cancellation = default);

		Task InsertAsync(Talranor.Sessions.SessionContext session, TData data, CancellationToken cancellation);

		Task UpdateAsync(Talranor.Sessions.SessionContext session, TData data, CancellationToken cancellation);
	}

	public interface IDataAccessComponentAsync<TKey1, TKey2, TKey3, TKey4, TKey5, TKey6, TKey7, TData>
	{
		Task<TData> GetItemAsync(Talranor.Sessions.SessionContext session, TKey1 key1, TKey2 key2, TKey3 key3, TKey4 key4, TKey5 key5, TKey6 key6, TKey7 key7, bool throwIfMissing = false, bool mustBeUnique = true, CancellationToken cancellation = default);

		Task InsertAsync(Talranor.Sessions.SessionContext session, TData data, CancellationToken cancellation);

		Task UpdateAsync(Talranor.Sessions.SessionContext session, TData data, CancellationToken cancellation);
	}
}
