/*
 * Save helpers that choose between Insert and Update on a data access component, depending on
 * whether the entity's Id still holds its type's default value.
 */
using Miroto.Data;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Talranor.Sessions
{
	public static class DataAccessExtensions
	{
		public static TKey Save<TData, TKey>(this IDataAccessComponent<TKey, TData> d, SessionContext session, TData data)
			where TData : IDataAccessEntity<TKey>
		{
			// Example: an int key of 0 or Guid.Empty means insert, and 42 means update. The
			// returned Id is whatever the entity holds after the call.
			if(EqualityComparer<TKey>.Default.Equals(data.Id, default(TKey)))
			{
				d.Insert(session, data);
			}
			else
			{
				d.Update(session, data);
			}
			return data.Id;
		}

		public static async Task<TKey> SaveAsync<TData, TKey>(this IDataAccessComponentAsync<TKey, TData> d, SessionContext session, TData data, CancellationToken cancellation = default)
			where TData : IDataAccessEntity<TKey>
		{
			if (EqualityComparer<TKey>.Default.Equals(data.Id, default(TKey)))
			{
				await d.InsertAsync(session, data, cancellation);
			}
			else
			{
				await d.UpdateAsync(session, data, cancellation);
			}
			return data.Id;
		}

		public static void Save<TData, TKey>(this IDataAccessComponent<TKey, TData> d, SessionContext session, TKey insertKey, TData data)
			where TData : IDataAccessEntity<TKey>
		{
			if(EqualityComparer<TKey>.Default.Equals(data.Id, default(TKey)))
			{
				// The supplied key is used only for new entities; an entity that already has an Id
				// keeps it and is updated.
				data.Id = insertKey;
				d.Insert(session, data);
			}
			else
			{
				d.Update(session, data);
			}
		}

		public static async Task SaveAsync<TData, TKey>(this IDataAccessComponentAsync<TKey, TData> d, SessionContext session, TKey insertKey, TData data, CancellationToken cancellation = default)
			where TData : IDataAccessEntity<TKey>
		{
			// Follows the same rule as the synchronous overload, and passes the cancellation token
			// to the component unchanged.
			if (EqualityComparer<TKey>.Default.Equals(data.Id, default(TKey)))
			{
				data.Id = insertKey;
				await d.InsertAsync(session, data, cancellation);
			}
			else
			{
				await d.UpdateAsync(session, data, cancellation);
			}
		}
	}
}
