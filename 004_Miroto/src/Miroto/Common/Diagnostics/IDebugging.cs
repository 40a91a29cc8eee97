/*
 * Declares a diagnostics sink with overloads for verbose, plain, warning, error, exception and
 * priority-tagged lines. Most take an untyped context object, while the priority overload takes a
 * string dictionary.
 */
using System;
using System.Collections.Generic;
using Talranor.Hosting;

namespace Miroto.Common.Diagnostics
{
    public interface IDebugging
    {
        void WriteVerboseLine(string s, object context = null);
        void WriteLine(Exception x, string reference = null, object context = null);
        void WriteLine();
        void WriteLine(string s, object context = null);
        void WriteLine(FaultPriority priority, string s, string reference = null, Dictionary<string, string> context = null);
        void WriteWarningLine(string s, object context = null);
        void WriteErrorLine(string s, string reference = null, object context = null);
    }
}
