/*
 * Declares a receiver of debug output. Each entry carries an indentation level, an optional
 * string-dictionary context, and an optional task name and app instance id. WriteData passes a
 * type and a context with no message text.
 */
using System.Collections.Generic;

namespace Talranor.Hosting
{
	public interface IDebugListener
	{
		void WriteLine(int identation, System.Exception x, string reference, Dictionary<string, string> context = null, string taskName = null, string appInstanceId = null);
		void WriteLine(int identation, string s, Dictionary<string, string> context = null, string taskName = null, string appInstanceId = null);
		void WriteLine(int identation, FaultPriority priority, string s, string reference, Dictionary<string, string> context = null, string taskName = null, string appInstanceId = null);
		void WriteWarningLine(int identation, string s, Dictionary<string, string> context = null, string taskName = null, string appInstanceId = null);
		/// <summary>
		/// Only the verbose overload has forcedPersist, which defaults to false.
		/// </summary>
		void WriteVerboseLine(int indentation, string s, Dictionary<string, string> context = null, string taskName = null, bool forcedPersist = false, string appInstanceId = null);
		void WriteData(string type, Dictionary<string, string> context, string taskName = null, string appInstanceId = null);
	}
}
