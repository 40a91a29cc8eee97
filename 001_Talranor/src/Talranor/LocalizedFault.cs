/*
 * A concrete scoped fault; the single-argument constructor leaves the scope null.
 */
using System;

namespace Talranor
{
	[Serializable]
	public class LocalizedFault : ScopedFault
	{
		public LocalizedFault(string message) : base(null, message)
		{
		}

		public LocalizedFault(object scope, string message) : base(scope, message)
		{
		}
	}
}
