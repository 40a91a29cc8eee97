/*
 * Implements IDebugging by passing each call, with its arguments in the same order, to the static
 * Debugging class, so callers can depend on the interface instead.
 */
using System;
using System.Collections.Generic;
using Talranor.Hosting;
using Miroto.Common.Diagnostics;

namespace Talranor.Hosting
{
	public class DefaultDebugging : IDebugging
	{
		public void WriteLine(Exception x, string reference = null, object context = null)
		{
			// The cast to dynamic makes the Debugging overload be chosen at run time from the
			// context's actual type rather than from object.
			Debugging.WriteLine(x, reference, (dynamic)context);
		}

		public void WriteLine()
		{
			Debugging.WriteLine();
		}

		public void WriteLine(string s, object context = null)
		{
			Debugging.WriteLine(s, (dynamic)context);
		}

		public void WriteLine(FaultPriority priority, string s, string reference = null, Dictionary<string, string> context = null)
		{
			Debugging.WriteLine(priority, s, reference, context);
		}

		public void WriteVerboseLine(string s, object context = null)
		{
			Debugging.WriteVerboseLine(s, (dynamic)context);
		}

		public void WriteWarningLine(string s, object context = null)
		{
			Debugging.WriteWarningLine(s, (dynamic)context);
		}

		public void WriteErrorLine(string s, string reference = null, object context = null)
		{
			Debugging.WriteErrorLine(s, reference, (dynamic)context);
		}
	}
}
