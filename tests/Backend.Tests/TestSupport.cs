using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Backend.Tests
{
    /// <summary>
    /// Temp folders, shipped test data, free ports, and waiting for work that the code does in the background.
    /// </summary>
    internal static class TestSupport
    {
        public static string NewFolder()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "backend-tests", Guid.NewGuid().ToString("N"))).FullName;
        }

        public static string DataFile(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", name);
        }

        /// <summary>The text of a file that a writer may still hold open.</summary>
        public static string ReadShared(string path)
        {
            using (var reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete)))
                return reader.ReadToEnd();
        }

        /// <summary>Distinct ports on this machine that nothing listens on.</summary>
        public static int[] FreePorts(int count)
        {
            var listeners = Enumerable.Range(0, count).Select(i => new TcpListener(IPAddress.Loopback, 0)).ToArray();
            foreach (var listener in listeners) listener.Start();
            var ports = listeners.Select(i => ((IPEndPoint)i.LocalEndpoint).Port).ToArray();
            foreach (var listener in listeners) listener.Stop();
            return ports;
        }

        /// <summary>True as soon as the condition holds, false when it still fails after ten seconds.</summary>
        public static bool WaitUntil(Func<bool> condition)
        {
            for (int i = 0; i < 200 && !condition(); i++)
                Thread.Sleep(50);
            return condition();
        }
    }
}
