using System;
using System.Collections.Generic;

namespace Talranor.Sessions
{
	/// <summary>
	/// Provides a way to manage session objects that are local to code and
	/// to a given thread. Easy-to-use IDisposable pattern is employed for this
	/// purpose.
	/// </summary>
	public class SessionScope : IDisposable
	{
		/// <summary>
		/// All scope state is per thread: a scope must be disposed on the thread that made it.
		/// </summary>
		[ThreadStatic]
		private static Dictionary<string, ISessionObject> sessionObjects;

		[ThreadStatic]
		private static List<SessionScope> scopes;

		[ThreadStatic]
		private static bool useTransactions;

		private bool owner;
		private bool disposed;

		/// <summary>
		/// Initializes a new instance of the <see cref="SessionScope"/> class.
		/// </summary>
		public SessionScope()
			: this(false)
		{
		}

		/// <summary>
		/// Initializes a new SessionScope instance.
		/// </summary>
		public SessionScope(bool useTransactions)
		{
			if (scopes == null)
				scopes = new List<SessionScope>();

			// The first scope on the thread owns the session objects and all thread state; nested
			// scopes only push and pop.
			if (scopes.Count == 0)
				owner = true;

			scopes.Add(this);

			// Once any scope turns transactions on, they stay on until the owner unlinks; an inner
			// scope cannot turn them off.
			if (useTransactions)
				UpgradeToTransactions();
		}

		/// <summary>
		/// Upgrades from a non-transactionized connection to a transactionized session connection.
		/// </summary>
		private void UpgradeToTransactions()
		{
			useTransactions = true;
		}

		/// <summary>
		/// Returns whether transactions should be used with this session scope.
		/// </summary>
		public static bool UseTransactions
		{
			get
			{
				return useTransactions;
			}
		}

		/// <summary>
		/// Gets the current SessionScope
		/// </summary>
		public SessionScope Current
		{
			get
			{
				if (scopes == null || scopes.Count == 0)
					return null;

				return scopes[scopes.Count - 1];
			}
		}

		/// <summary>
		/// Returns the current state for the given type.
		/// </summary>
		public static TSessionObject GetState<TSessionObject>()
			where TSessionObject : ISessionObject, new()
		{
			if (scopes == null || scopes.Count == 0)
				return default(TSessionObject);

			if (sessionObjects == null)
				sessionObjects = new Dictionary<string, ISessionObject>();

			string key = typeof(TSessionObject).FullName;

			ISessionObject obj;
			if (sessionObjects.TryGetValue(key, out obj))
				return (TSessionObject)obj;

			TSessionObject newobj = new TSessionObject();
			sessionObjects.Add(key, newobj);
			return newobj;
		}

		/// <summary>
		/// Disposes the scope and, when it is the outermost scope, all session objects.
		/// </summary>
		public void Dispose()
		{
			if (!disposed)
			{
				// Scopes must be closed innermost first; disposing out of order throws before
				// anything is released.
				ValidateScope();

				if (owner)
				{
					if (sessionObjects != null)
					{
						foreach (ISessionObject sessionObject in sessionObjects.Values)
						{
							// Only the owner disposes the objects. If one Dispose throws, the rest
							// are skipped and Unlink does not run.
							sessionObject.Dispose();
						}

						sessionObjects.Clear();
						sessionObjects = null;
					}
				}

				Unlink();
			}
		}

		/// <summary>
		/// Commits all session objects.
		/// </summary>
		public void Commit()
		{
			ValidateScope();

			if (owner && sessionObjects != null)
			{
				foreach (ISessionObject sessionObject in sessionObjects.Values)
				{
					// Only the owning scope commits; for an inner scope Commit just unlinks it.
					sessionObject.Commit();
				}

				sessionObjects.Clear();
				sessionObjects = null;
			}

			Unlink();
		}

		private void Unlink()
		{
			ValidateScope();

			try
			{
				// Errors from RemoveAt are swallowed; ValidateScope has already checked that this
				// scope is the top one.
				scopes.RemoveAt(scopes.Count - 1);
			}
			catch
			{
			}

			if (owner)
			{
				sessionObjects = null;
				// The owner resets all thread state so the next scope on this thread becomes a new
				// owner.
				scopes = null;
				useTransactions = false;
				owner = false;
			}

			disposed = true;
		}

		/// <summary>
		/// Validates that the current scope is ourselves.
		/// </summary>
		private void ValidateScope()
		{
			// Current reads the per-thread stack, so calling this from another thread throws.
			if (this.Current != this)
				throw new InvalidOperationException("Inner or outer scope has not been closed correctly.");
		}
	}
}
