/*
 * Writes timestamped diagnostic lines to the console and fans each message out to every attached
 * IDebugListener, turning any context object into a string dictionary first. Console output gets a
 * time prefix and a per-thread indentation prefix, and a date banner is printed whenever the
 * calendar day changes. Verbose lines reach the console only when verbose mode is on. With
 * forcePersist they still go to listeners when it is off. Listeners are held in a list that is
 * replaced, never changed in place, on attach and detach.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Miroto.Common.Diagnostics;

namespace Talranor.Hosting
{
    public static class Debugging
    {
        public static IDebugging Default = new DefaultDebugging();
        private static int hostId;
        private static ConsoleColor originalConsoleForegroundColor;
        private static DateTime lastWrittenDay = DateTime.Now.Date;
        private static ConsoleColor foregroundColor;
        /// <summary>
        /// Per-thread state: each thread starts with indentation 0 and a null prefix, which
        /// concatenates as an empty string.
        /// </summary>
        [ThreadStatic] private static int indentation;
        [ThreadStatic] private static string prefix;
        private static bool verbose;
        /// <summary>
        /// Copy-on-write: readers enumerate whatever list instance they captured, so a concurrent
        /// Attach or Detach cannot raise a collection-modified exception mid-loop.
        /// </summary>
        private static List<IDebugListener> listeners = new List<IDebugListener>();

        static Debugging()
        {
            originalConsoleForegroundColor = Console.ForegroundColor;
            // Only the exact, case-sensitive value "true" turns verbose mode on.
            verbose = Environment.GetEnvironmentVariable("VERBOSE") == "true";
        }

        public static int HostId
        {
            get
            {
                return hostId;
            }

            set
            {
                hostId = value;
            }
        }

        public static void Attach(IDebugListener listener)
        {
            lock (typeof(Debugging))
            {
                // Builds a new list containing the old entries plus the listener and swaps it in.
                // Attaching the same listener twice makes it receive each message twice.
                listeners = new List<IDebugListener>(listeners) { listener };
            }
        }

        public static void Detach(IDebugListener listener)
        {
            lock (typeof(Debugging))
            {
                List<IDebugListener> newList = new List<IDebugListener>(listeners);
                // Remove drops only the first matching entry, so a listener attached twice stays
                // attached once.
                newList.Remove(listener);
                listeners = newList;
            }
        }

        public static void WriteVerboseLine(string s, dynamic context = null, string taskName = null, bool forcePersist = false)
        {
            if (verbose || forcePersist)
            {
                WriteVerboseCore(s, context, taskName, forcePersist);
            }
        }

        /// <summary>
        /// The delegate runs only when the line will be emitted, so costly message formatting is
        /// skipped when verbose is off and nothing is forced.
        /// </summary>
        public static void WriteVerboseLine(Func<string> s, dynamic context = null, string taskName = null, bool forcePersist = false)
        {
            if (verbose || forcePersist)
            {
                WriteVerboseCore(s(), context, taskName, forcePersist);
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static void WriteVerboseCore(string s, dynamic context, string taskName, bool forcePersist = false)
        {
            if (verbose)
            {
                WriteDate();
                Console.WriteLine(GetLinePrefix() + prefix + s);
            }

            dynamic ctx = DynamicDictionaryConverter.ToStringDictionary(context);
            // True only when the line is forced while verbose mode is off, which tells listeners
            // this single occurrence is persisted outside verbose mode.
            var persistOnlyThisOccurrence = !verbose && forcePersist;
            // Listeners are notified even when verbose is off, provided the caller got here
            // through forcePersist.
            foreach (var listener in listeners)
            {
                listener.WriteVerboseLine(indentation, s, ctx, taskName, persistOnlyThisOccurrence);
            }
        }

        public static void WriteLine(Exception x, string reference = null, dynamic context = null, string appInstanceId = null)
        {
            WriteDate();
            Console.WriteLine(GetLinePrefix() + prefix + (x == null ? null : x.ToString()));
            dynamic ctx = DynamicDictionaryConverter.ToStringDictionary(context);

            foreach (var listener in listeners)
            {
                try
                {
                    listener.WriteLine(indentation, x, reference, ctx, appInstanceId: appInstanceId);
                }
                catch
                {
                    listener.WriteLine(indentation, "Could not write exception of type '" + x.GetType().FullName + "'.", null, null, appInstanceId);
                }
            }
        }

        public static void WriteLine()
        {
            WriteDate();
            Console.WriteLine();
            foreach (var listener in listeners)
            {
                // Listeners receive the current prefix as the line text, not an empty string.
                listener.WriteLine(indentation, prefix);
            }
        }

        public static void WriteLine(string s, dynamic context = null, string taskName = null, string appInstanceId = null)
        {
            WriteDate();
            Console.WriteLine(GetLinePrefix() + prefix + (taskName == null ? null : taskName + ": ") + s);
            dynamic ctx = DynamicDictionaryConverter.ToStringDictionary(context);

            foreach (var listener in listeners)
            {
                listener.WriteLine(indentation, s, ctx, taskName, appInstanceId);
            }
        }

        public static void WriteLine(FaultPriority priority, string s, string reference = null, Dictionary<string, string> context = null)
        {
            WriteDate();
            Console.ForegroundColor = ConsoleColor.Yellow;
            Console.WriteLine(GetLinePrefix() + prefix + priority + ": " + s);
            // Console.ResetColor runs only when the color last set through ForegoundColor differs
            // from the color captured at type initialization.
            if (foregroundColor != originalConsoleForegroundColor)
            {
                Console.ResetColor();
            }

            var ctx = DynamicDictionaryConverter.ToStringDictionary(context);

            foreach (var listener in listeners)
            {
                listener.WriteLine(indentation, priority, s, reference, ctx);
            }
        }

        public static void WriteWarningLine(string s, dynamic context = null)
        {
            WriteDate();
            Console.ForegroundColor = ConsoleColor.Yellow;
            Console.WriteLine(GetLinePrefix() + prefix + s);
            if (foregroundColor != originalConsoleForegroundColor)
            {
                Console.ResetColor();
            }

            dynamic ctx = DynamicDictionaryConverter.ToStringDictionary(context);

            foreach (var listener in listeners)
            {
                listener.WriteWarningLine(indentation, s, ctx);
            }
        }

        public static void WriteErrorLine(string s, string reference = null, dynamic context = null, string taskName = null, string appInstanceId = null)
        {
            WriteDate();
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine(GetLinePrefix() + prefix + s);
            if (foregroundColor != originalConsoleForegroundColor)
            {
                Console.ResetColor();
            }

            dynamic ctx = DynamicDictionaryConverter.ToStringDictionary(context);

            foreach (var listener in listeners)
            {
                // Error lines reach listeners as faults of priority Normal, not through the
                // plain-text overload.
                listener.WriteLine(indentation, FaultPriority.Normal, s, reference, ctx, taskName, appInstanceId);
            }
        }

        /// <summary>
        /// Sets the console color and records it, so the later comparison with the startup color
        /// can tell whether a reset is needed.
        /// </summary>
        public static ConsoleColor ForegoundColor
        {
            set
            {
                Console.ForegroundColor = value;
                foregroundColor = value;
            }
        }

        /// <summary>
        /// Goes only to listeners, with no console output and no date banner.
        /// </summary>
        public static void WriteData(string type, dynamic context)
        {
            dynamic ctx = DynamicDictionaryConverter.ToStringDictionary(context);

            foreach (var listener in listeners)
            {
                listener.WriteData(type, ctx);
            }
        }

        public static void Indent()
        {
            indentation++;
            // For example, two Indent calls on a fresh thread give indentation 2 and a four-space
            // prefix.
            prefix += "  ";
        }

        public static void Collapse()
        {
            // Strips two spaces per call and leaves a prefix shorter than two characters
            // unchanged. The indentation counter is not touched.
            if (prefix != null && prefix.Length >= 2)
            {
                prefix = prefix.Substring(2);
            }
        }

        public static bool Verbose
        {
            get
            {
                return verbose;
            }

            set
            {
                verbose = value;
            }
        }

        public static void WriteDate()
        {
            // lastWrittenDay starts as today, so the first banner appears only after the first
            // write on a later day.
            if (lastWrittenDay != DateTime.Now.Date)
            {
                Console.WriteLine(" --- " + DateTime.Now.ToLongDateString() + " ---");
                lastWrittenDay = DateTime.Now.Date;
            }
        }

        private static string GetLinePrefix()
        {
            // Produces text like "14:03:07 042 | ", with hours, minutes, seconds and milliseconds.
            return DateTime.Now.ToString("HH:mm:ss fff") + " | ";
        }

        public static void ResetForegoundColor()
        {
            Console.ResetColor();
            // Records the startup color again, so the output methods stop calling
            // Console.ResetColor until ForegoundColor sets a different color.
            foregroundColor = originalConsoleForegroundColor;
        }
    }
}
