/*
 * Console command that prints one line per circuit breaker from the manager's list, sorted by
 * display name and then system name, each showing the system name, the upper-cased status and all
 * counters as name: value pairs.
 */
using Talranor.Actions;
using Miroto.Threading.Breakers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talranor.Services.Actions
{
    internal sealed class CircuitBreakerActions
    {
        [ConsoleAction("List circuit breaker status.")]
        internal static void Get_Breakers(ConsoleResult result, string cmd, object[] args)
        {
            var items = CircuitBreakerManager.GetBreakerList().OrderBy(item => item.DisplayName).ThenBy(item => item.SystemName);

            foreach(var item in items)
            {
                result.WriteLine($"- {item.SystemName}: {item.Status.ToUpperInvariant()}, {string.Join(", ", item.GetCounters().Select(i => $"{i.Name}: {i.Value}"))}");
            }
        }
    }
}
