using System;
using Talranor.Actions;

namespace Talranor.Host
{
    /// <summary>
    /// The host's console: runs the typed console actions.
    /// </summary>
    public class HostConsole : MarshalByRefObject, IConsole
    {
        public void Run(ConsoleResult result, string cmd, object[] args)
        {
            ConsoleRuntime.Execute(result, cmd, args);
        }

        /// <summary>The console lives as long as the host.</summary>
        public override object InitializeLifetimeService() => null;
    }
}
