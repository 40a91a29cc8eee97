using System;

namespace Talranor.Sessions
{
	/// <summary>
	/// Work is committed with Commit; Dispose alone ends the object.
	/// </summary>
	public interface ISessionObject : IDisposable
	{
		void Commit();
	}
}
