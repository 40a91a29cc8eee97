/*
 * An immutable message tagged with any scope object; LocalizedFaultCollection.RemoveFaults selects
 * and removes faults by that scope.
 */
using System;

namespace Talranor
{
	[Serializable]
	public abstract class ScopedFault
	{
		string message;
		object scope;

		public ScopedFault(object scope, string message)
		{
			this.scope = scope;
			this.message = message;
		}

		public string Message
		{
			get { return message; }
		}

		public object Scope
		{
			get { return scope; }
		}
	}
}
