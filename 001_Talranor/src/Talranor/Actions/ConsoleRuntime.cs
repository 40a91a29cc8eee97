using System;
using System.Collections;
using System.Collections.Specialized;
using System.Reflection;
using Talranor.Hosting;
using Talranor.Security;

namespace Talranor.Actions
{
	/// <summary>
	/// Represents the run-time console system.
	/// </summary>
	public sealed class ConsoleRuntime
	{
		/// <summary>
		/// Initializes a new instance of the Talranor.Actions.ConsoleRuntime class.
		/// </summary>
		private ConsoleRuntime()
		{
		}

		/// <summary>
		/// Initializes a new instance of the Talranor.Actions.ConsoleRuntime class.
		/// </summary>
		static ConsoleRuntime()
		{
			// The true argument makes actionByName case-insensitive, so "GET-USER" and "get-user"
			// are the same key.
			ConsoleRuntime.actionInfos = ArrayList.Synchronized(new ArrayList());
			ConsoleRuntime.actionByName = new HybridDictionary(true);
			
			// Actions in this assembly register first. Because Register keeps the first name, they
			// win any clash with later assemblies.
			AddAssemblyActions(Assembly.GetExecutingAssembly());
		}

		/// <summary>
		/// Parses the command line.
		/// </summary>
		/// <param name="commandLine">The command line.</param>
		/// <returns>The value of a command line.</returns>
		public static CommandLine ParseCommandLine(string commandLine)
		{
			if (commandLine == null)
			{
				throw new ArgumentNullException("commandLine");
			}

			// Only the first space splits the command from its arguments, and the command is
			// lowercased. Example: Get-User "a b" c gives get-user with [a b, c]. A leading space
			// yields an empty command, which Execute ignores.
			int pos = commandLine.IndexOf(" ");
			
			string cmd;
			string[] args;

			if (pos == -1)
			{
				cmd = commandLine;
				args = new string[0];
			}
			else
			{
				cmd = commandLine.Substring(0, pos);
				args = ParseArguments(commandLine.Substring(pos + 1));
			}

			return new CommandLine(cmd.ToLower(), args);
		}

		/// <summary>
		/// Parses the arguments.
		/// </summary>
		/// <param name="s">The s.</param>
		/// <returns>The value of the parse arguments.</returns>
		public static string[] ParseArguments(string s)
		{
			// Splits on spaces, and a double-quoted run becomes one argument without its quotes.
			// Example: a "b c" d gives [a, b c, d], and "" gives an empty argument. A null s
			// throws.
			ArrayList arguments = new ArrayList();

			for (int i = 0; i < s.Length; i++)
			{
				char c = s[i];

				if (c == ' ')
				{
					continue;
				}

				if (c == '"')
				{
					int start = i + 1;
					int next = s.IndexOf('"', start) + 1;

					if (next == 0)
					{
						next = s.Length + 1;
					}

					string arg = s.Substring(start, next - start - 1);

					arguments.Add(arg);

					// i lands on the closing quote, and the loop increment moves past it.
					i = next - 1;
				}
				else
				{
					int start = i;
					int next = s.IndexOf(' ', start + 1);

					if (next == -1)
					{
						next = s.Length;
					}

					string arg = s.Substring(start, next - start);

					arguments.Add(arg);

					// i lands just before the space, and the loop increment moves onto it so the
					// next pass skips it.
					i = (next - 1);
				}
			}

			return (string[])arguments.ToArray(typeof(string));
		}

		/// <summary>
		/// Adds the assembly actions.
		/// </summary>
		/// <param name="assembly">The assembly.</param>
		public static void AddAssemblyActions(Assembly assembly)
		{
			// Only static methods carrying ConsoleActionAttribute register, under the method name.
			// A signature that doesn't match ConsoleAction makes CreateDelegate throw.
			foreach (Type type in assembly.GetTypes())
			{
				if (!type.IsClass)
				{
					continue;
				}

				foreach (MethodInfo mi in type.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				{
					if (!mi.IsDefined(typeof(ConsoleActionAttribute), true))
					{
						continue;
					}

					ConsoleActionAttribute cat = (ConsoleActionAttribute)mi.GetCustomAttributes(typeof(ConsoleActionAttribute), false)[0];
					ConsoleAction handler = (ConsoleAction)Delegate.CreateDelegate(typeof(ConsoleAction), mi);

					Register(new ConsoleActionInfo(mi.Name, cat.Description), handler);
				}
			}
		}

		/// <summary>
		/// Registers the specified action info.
		/// </summary>
		/// <param name="actionInfo">The action info.</param>
		/// <param name="action">The action.</param>
		public static void Register(ConsoleActionInfo actionInfo, ConsoleAction action)
		{
			// The first registration of a name wins. Later ones with the same name, in any case,
			// are dropped without error.
			if (actionInfo == null)
			{
				throw new ArgumentNullException("actionInfo");
			}

			if (action == null)
			{
				throw new ArgumentNullException("action");
			}

			// Don't register duplicate actions
			if (actionByName.Contains(actionInfo.Name))
			{
				return;
			}

			actionByName.Add(actionInfo.Name, action);
			actionInfos.Add(actionInfo);
		}

		/// <summary>
		/// Executes the specified result.
		/// </summary>
		/// <param name="result">The result.</param>
		/// <param name="cmd">The cmd.</param>
		/// <param name="args">The args.</param>
		public static void Execute(ConsoleResult result, string cmd, object[] args)
		{
			Execute(result, cmd, args, null);
		}

		/// <summary>
		/// Executes the specified result.
		/// </summary>
		/// <param name="result">The result.</param>
		/// <param name="cmd">The cmd.</param>
		/// <param name="args">The args.</param>
		/// <param name="allowedActionTypes">The allowed action types.</param>
		/// <exception cref="System.NotSupportedException">
		/// Command  + cmd +  is not supported.
		/// </exception>
		/// <exception cref="System.InvalidOperationException">
		/// Server is in maintainance mode.
		/// </exception>
		public static void Execute(
			ConsoleResult result, string cmd, object[] args, params Type[] allowedActionTypes)
		{
			// The permission is checked before anything else, even for an empty command.
			// Unauthorised callers therefore get the permission failure rather than a lookup
			// result.
			CheckPermission();

			if (cmd == null || cmd.Trim().Length == 0)
			{
				return;
			}

			// Lookup order: the exact name, ignoring case, then a unique prefix, then a unique
			// prefix of "Get-" + cmd. Example: "user" can resolve to Get-User.
			ConsoleAction action = (ConsoleAction)actionByName[cmd];

			if (action == null)
			{
				string match = FindAction(cmd, out action);

				if (action == null)
				{
					match = FindAction("Get-" + cmd, out action);
				}

				if (action == null)
				{
					throw new NotSupportedException("Command " + cmd + " is not supported.");
				}

				cmd = match;

				// Reports to the caller which full command name the abbreviation resolved to.
				result.Complete(cmd);
			}

#pragma warning disable OWASP2019 // Improper neutralization of CRLF sequences in HTTP headers ('HTTP Response Splitting') (CWE-113)
            Debugging.WriteVerboseLine("ConsoleRuntime: Running " + cmd + (args == null ? null : string.Join(" ", args)));
#pragma warning restore OWASP2019 // Improper neutralization of CRLF sequences in HTTP headers ('HTTP Response Splitting') (CWE-113)

			// A null list allows every action, and an empty list allows none. The declaring type
			// of the action must appear in the list.
			if (allowedActionTypes != null)
			{
				// Check if this console command is allowed by all allowed types
				Type allowedType = action.Method.DeclaringType;

				bool allowed = false;

				foreach (Type type in allowedActionTypes)
				{
					if (type == allowedType)
					{
						allowed = true;
						break;
					}
				}

				if (!allowed)
				{
					throw new InvalidOperationException("Server is in maintainance mode.");
				}
			}

			action(result, cmd, args);
		}

		/// <summary>
		/// Finds the action.
		/// </summary>
		/// <param name="cmd">The cmd.</param>
		/// <param name="action">The action.</param>
		/// <returns>The value of the action matcha.</returns>
		/// <exception cref="Talranor.HumanErrorException">
		/// Command  + cmd +  is an ambiguous action reference (command matches both  + matchA.ToLower() +   and  + actionName.ToLower() +   and possibly other commands).
		/// </exception>
		private static string FindAction(string cmd, out ConsoleAction action)
		{
			// Two names starting with the prefix throw rather than one being picked. Ambiguity is
			// detected before the "Get-" retry. The loop walks a copy of the keys.
			string cmdL = cmd.ToLower();

			string match = null;
			action = null;

			foreach (string actionName in new ArrayList(actionByName.Keys))
			{
				if (actionName.ToLower().StartsWith(cmdL))
				{
					if (match == null)
					{
						match = actionName;
						action = (ConsoleAction)actionByName[match];
					}
					else
					{
						throw new HumanErrorException("Command " + cmd + " is an ambiguous action reference (command matches both " + match.ToLower() + " and " + actionName.ToLower() + " and possibly other commands).");
					}
				}
			}

			return match;
		}

		/// <summary>
		/// Gets the actions.
		/// </summary>
		/// <returns>The value of the actions.</returns>
		public static ConsoleActionInfo[] GetActions()
		{
			CheckPermission();

			return (ConsoleActionInfo[])actionInfos.ToArray(typeof(ConsoleActionInfo));
		}

		private static string customPermissionName;

		/// <summary>
		/// Checks the permission.
		/// </summary>
		public static void CheckPermission()
		{
			// Without a custom name, holding "Custom/Console/Use" is enough; otherwise the
			// application-qualified name is checked. A custom name replaces both checks.
			if (customPermissionName == null)
			{
#pragma warning disable OWASP2020 // Use of default credentials
				if (!SecurityServices.HasPermission("Custom/Console/Use"))
				{
					SecurityServices.CheckPermission(HostEnvironment.ApplicationName + ":Custom/Console/Use");
				}
#pragma warning restore OWASP2020 // Use of default credentials
			}
			else
			{
				SecurityServices.CheckPermission(customPermissionName);
			}
		}

		/// <summary>
		/// Sets the name of the custom permission.
		/// </summary>
		/// <param name="customPermissionName">Name of the custom permission.</param>
		public static void SetCustomPermissionName(string customPermissionName)
		{
			// Null restores the default permission check.
			ConsoleRuntime.customPermissionName = customPermissionName;
		}

		private static ArrayList actionInfos;

		private static HybridDictionary actionByName;
	}
}
