// Stand-in for the Files server (not the real server): keeps files in a folder (FilesStore) and
// serves the Files WCF service over BasicHttp and the IFiles service over TCP .NET Remoting at
// tcp://localhost:<port>/files.rem, with only the members that FileServices calls.
// Run: FilesServer.exe [folder] [remoting port, 20002] [http port, 20003]; a test may host it in-process.
using System;
using System.Collections;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.ServiceModel;
using System.Threading;
using Talranor.Files;
using Talranor.Services.Bindings;

namespace Talranor.Stubs.FilesServer
{
    public sealed class FilesServer : IDisposable
    {
        private readonly ServiceHost host;
        private readonly TcpServerChannel channel;
        private readonly RemoteFiles remoteFiles;

        public FilesServer(string folder, int remotingPort, int httpPort, int chunkSize = 65536)
        {
            var store = new FilesStore(folder);
            ServiceAddress = "http://localhost:" + httpPort + "/files";
            Provider = "localhost:" + remotingPort;

            var options = new StandardServiceBindingOptions { MaxReceivedMessageSize = 104857600, MaxArrayLength = 104857600, MaxStringContentLength = 104857600 };
            host = new ServiceHost(new FilesService(store, chunkSize));
            host.AddServiceEndpoint(typeof(IFilesService), StandardBindings.CreateDefaultHttpSoap11BindingWithoutProtection(options), ServiceAddress);
            host.Open();

            // Named apart from "tcp", the name of the client channel that FileServices registers.
            channel = new TcpServerChannel(new Hashtable { { "name", "files-stand-in" }, { "port", remotingPort } },
                new BinaryServerFormatterSinkProvider());
            ChannelServices.RegisterChannel(channel, false);
            remoteFiles = new RemoteFiles(store, chunkSize);
            RemotingServices.Marshal(remoteFiles, "files.rem");
        }

        /// <summary>The address for the files section's serviceAddress (Files.ServiceAddress).</summary>
        public string ServiceAddress { get; }

        /// <summary>The host:port for the files section's provider (Files.Provider).</summary>
        public string Provider { get; }

        public void Dispose()
        {
            RemotingServices.Disconnect(remoteFiles);
            ChannelServices.UnregisterChannel(channel);
            host.Close();
        }

        public static void Main(string[] args)
        {
            string folder = args.Length > 0 ? args[0] : "files-data";
            int remotingPort = args.Length > 1 ? int.Parse(args[1]) : FilesConfig.DefaultPort;
            int httpPort = args.Length > 2 ? int.Parse(args[2]) : 20003;
            using (var server = new FilesServer(folder, remotingPort, httpPort))
            {
                Console.WriteLine("Files stand-in keeps its files in " + System.IO.Path.GetFullPath(folder));
                Console.WriteLine("files provider: " + server.Provider + "   serviceAddress: " + server.ServiceAddress);
                Console.WriteLine("Ctrl+C stops it.");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
