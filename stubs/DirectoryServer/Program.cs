// STAND-IN for the directory service: see DirectoryServer.cs.
using System;

namespace Talranor.DirectoryServer
{
	public static class Program
	{
		/// <summary>
		/// DirectoryServer.exe [address]: serves until standard input ends. The address is the one
		/// that the sign-in stand-in's Talranor.Login.xml names.
		/// </summary>
		public static void Main(string[] args)
		{
			string prefix = args.Length > 0 ? args[0] : "http://localhost:23570/directory/";
			using (var server = new DirectoryServer(prefix))
			{
				server.Start();
				Console.WriteLine("Directory stand-in serving " + prefix);
				while (Console.ReadLine() != null)
				{
				}
			}
		}
	}
}
