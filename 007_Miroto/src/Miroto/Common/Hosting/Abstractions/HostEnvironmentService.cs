/*
 * Keeps one static IHostEnvironmentService, set by Use or TryUse and read through Default or
 * DefaultRequired.
 */
using System;

namespace Miroto.Common.Hosting.Abstractions
{
    public static class HostEnvironmentService
    {
        public static IHostEnvironmentService Default { get; private set; } 
        /// <summary>
        /// Throws InvalidOperationException while nothing is set, instead of returning null.
        /// </summary>
        public static IHostEnvironmentService DefaultRequired => Default ?? throw new InvalidOperationException($"{nameof(HostEnvironmentService)}.{nameof(Default)} not initialized.");

        public static void Use(IHostEnvironmentService service)
        {
            Default = service;
        }

        public static void TryUse(Func<IHostEnvironmentService> factory)
        {
            // Runs the factory only when Default is still null, so an existing service is kept.
            Default = Default ?? factory();
        }
    }
}
