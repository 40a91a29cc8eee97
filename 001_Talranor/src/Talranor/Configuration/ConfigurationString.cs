using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Miroto.IO;
using Talranor.Hosting;

namespace Talranor.Configuration
{
	/// <summary>
	/// Defines how constants are read in Talranor systems, checking file system for string-files.
	/// </summary>
	public static class ConfigurationString
	{
		private static List<FileSystemWatcher> watchers = new List<FileSystemWatcher>();

		static ConfigurationString()
		{
			try
			{
				string root = Path.GetDirectoryName(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);

				// Add FileSystemWatchers
				try
				{
					AddWatcher(root);

					// If the App_Data is defined, then add the watcher on that path too.
					string appData = Path.Combine(root, "App_Data");
					if (Directory.Exists(appData))
						AddWatcher(appData);
				}
				catch (IOException ioException)
				{
					Debugging.WriteLine("Failed to setup file system watcher for ConfigurationString: " + ioException.Message);
				}
			}
			catch (System.Threading.ThreadAbortException)
			{
				throw;
			}
			catch (Exception ex)
			{
				ExceptionReporting.ReportOneWay(ex, FaultPriority.FatalError);
			}
		}

		/// <summary>
		/// Creates and adds a watcher on the specified path, or throws an <see cref="IOException"/> if 
		/// it fails to add the file system watcher.
		/// </summary>
		/// <param name="path">The path to watch.</param>
		private static void AddWatcher(string path)
		{

			FileSystemWatcher watcher = new FileSystemWatcher(path);
			watcher.Filter = "*.string";
			watcher.IncludeSubdirectories = false;
			watcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.DirectoryName | NotifyFilters.Size | NotifyFilters.LastWrite | NotifyFilters.CreationTime | NotifyFilters.Security;
			watcher.Renamed += watcher_Renamed;
			watcher.Deleted += watcher_Deleted;
			watcher.Changed += watcher_Changed;
			watcher.Created += watcher_Changed;
			watcher.Error += watcher_Error;
			watcher.EnableRaisingEvents = true;
			watchers.Add(watcher);
		}

		private static void watcher_Error(object sender, ErrorEventArgs e)
		{
			OnChanged();
		}

		private static void watcher_Changed(object sender, FileSystemEventArgs e)
		{
			OnChanged();
		}
		private static void watcher_Deleted(object sender, FileSystemEventArgs e)
		{
			OnChanged();
		}
		private static void watcher_Renamed(object sender, RenamedEventArgs e)
		{
			OnChanged();
		}

		private static bool changedEventFailed = false;
		
		private static void OnChanged()
		{
			try
			{
				var c = Changed;
				var ev =  c;
				if (ev != null)
					ev();
			}
			catch(System.Threading.ThreadAbortException ) { throw; }
			catch (Exception ex)
			{
				if (!changedEventFailed)
				{
					changedEventFailed = true;
					ExceptionReporting.ReportOneWay(ex);
				}
			}
		}

		/// <summary>
		/// Fired when a configuration file changes, NOT reliably but typically.
		/// </summary>
		public static event Action Changed;

		/// <summary>
		/// Reads the specified folder for the file specified, following the pattern previously defined.
		/// </summary>
		/// <param name="file"></param>
		/// <param name="searchMoreThanApplicationFolder"></param>
		/// <returns></returns>
		public static string ReadString(string file, bool searchMoreThanApplicationFolder)
		{
			if (file == null)
				throw new ArgumentNullException("file");

			// The following allows a developer to override the string from the environment.
			// The environment variable name is generated as follows:
			//    file.Replace(".", "_").ToUpperInvariant();
			string fn = System.Environment.GetEnvironmentVariable(Path.GetFileNameWithoutExtension(file).Replace(".", "_").ToUpperInvariant());
			if (fn != null)
				return fn;


			// Attempt to read from application folder
			string res = AttemptReadScan(file, searchMoreThanApplicationFolder, Path.GetDirectoryName(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile));
			if  (res != null)
				return res;

			// Attempt to read from the "system" folder
			res = AttemptRead(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), PathFormatUtility.PlatformPath(file)));
			if  (res != null)
				return res;

			// Attempt to read from the root of the system drive; where there is no system folder (Unix), from "/".
			res = AttemptRead(Path.Combine((Environment.GetFolderPath(Environment.SpecialFolder.System) is var system && system.Length > 0 ? Path.GetPathRoot(system) : null) ?? "/", PathFormatUtility.PlatformPath(file)));
			if  (res != null)
				return res;

			// ProgramData
			res = AttemptRead(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), PathFormatUtility.PlatformPath("Miroto")), PathFormatUtility.PlatformPath(file)));
			if (res != null)
				return res;

#pragma warning disable 618
			res = AttemptRead(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "Talranor"), PathFormatUtility.PlatformPath(file)));
#pragma warning restore 618
			if  (res != null)
				return res;

			// When IIS app-pools do not load profiles, then the CurrentDomain.BaseDirectory will always be IIS\something\ 
			// so in that case, we need to try and look in the non-iis
			if (AppDomain.CurrentDomain.BaseDirectory != null)
			{
				res = AttemptReadScan(file, searchMoreThanApplicationFolder, AppDomain.CurrentDomain.BaseDirectory);
				if (res != null)
					return res;
			}

			return null;
		}

		private static string AttemptReadScan(string file, bool searchMoreThanApplicationFolder, string appDir)
		{
			// IIS
			string res = AttemptRead(Path.Combine(appDir, PathFormatUtility.PlatformPath(file)));
			if  (res != null)
				return res;

			// Windows SharePoint Services
			res = AttemptRead(Path.Combine(appDir, @"App_Data\" + PathFormatUtility.PlatformPath(file)));
			if  (res != null)
				return res;

			// More folders
			if (searchMoreThanApplicationFolder)
			{
				for (DirectoryInfo dir = new DirectoryInfo(appDir).Parent; dir != null; dir = dir.Parent)
				{
					res = AttemptRead(Path.Combine(dir.FullName, PathFormatUtility.PlatformPath(file)));
					if (res != null)
						break;

					// Try dir\Config
					res = AttemptRead(Path.Combine(Path.Combine(dir.FullName, PathFormatUtility.PlatformPath("Config")), PathFormatUtility.PlatformPath(file)));
					if (res != null)
						break;
				}
			}
			return res;
		}

		private static string AttemptRead(string path)
		{
			if (File.Exists(path))
			{
				using (StreamReader reader = File.OpenText(path))
				{
					string readLine = reader.ReadLine();
					return readLine == "?multi-line-string-file" ? reader.ReadToEnd() : readLine;
				}
			}
			return null;
		}

		/// <summary>
		/// Returns a string describing the paths searched, for display to the developer.
		/// </summary>
		/// <returns></returns>
		public static string GetPathsForDisplay(bool searchMoreThanApplicationFolder)
		{
			if (searchMoreThanApplicationFolder)
				return @"App_Data, same folder and all parent directories of the App.config file, or in the root (typically c:) of the system directory";
			else
				return @"App_Data or in the same folder as the App.config file";
		}

		/// <summary>
		/// Attempts to read the specified string from configuration file or throws a <see cref="InvalidOperationException"/> 
		/// if it's not defined (in neither the file nor the attributes).
		/// </summary>
		/// <param name="file"></param>
		public static string ReadRequiredAttribute(string file, bool searchMoreThanApplicationFolder, XmlNode section, params string [] attributeNames)
		{
			string defaultValue = ReadOptionalAttribute(file, searchMoreThanApplicationFolder, section, attributeNames);
			if (defaultValue == null)
				throw new InvalidOperationException("A string configuration file named '" + file + "' does not exist in " + GetPathsForDisplay(searchMoreThanApplicationFolder) + " and the App.config file does not define an attribute named " + string.Join<string>(", ", attributeNames) + ".");
			return defaultValue;
		}

		/// <summary>
		/// Attempts to read the specified string from configuration file or throws <see cref="InvalidOperationException"/> 
		/// if it's not defined (in neither the file nor the attributes) or cannot be parsed as an int.
		/// </summary>
		/// <param name="file"></param>
		public static int ReadRequiredAttributeInt(string file, bool searchMoreThanApplicationFolder, XmlNode section, params string[] attributeNames)
		{
			string defaultValue = ReadOptionalAttribute(file, searchMoreThanApplicationFolder, section, attributeNames);
			if (defaultValue == null)
				throw new InvalidOperationException("A string configuration file named '" + file + "' does not exist in " + GetPathsForDisplay(searchMoreThanApplicationFolder) + " and the App.config file does not define an attribute named " + string.Join<string>(", ", attributeNames) + ".");
			return int.Parse(defaultValue, System.Globalization.NumberStyles.Number);
		}

		/// <summary>
		/// Attempts to read the specified string from configuration file or returns null if not found.
		/// </summary>
		/// <param name="file"></param>
		public static string ReadOptionalAttribute(string file, bool searchMoreThanApplicationFolder, XmlNode section, params string[] attributeNames)
		{
			if (file == null)
				throw new ArgumentNullException("file");

			string defaultValue = null;
			if (defaultValue == null && attributeNames != null)
			{
				foreach (string attributeName1 in attributeNames)
				{
					defaultValue = XmlHelper.ReadOptionalAttribute(section, attributeName1);
					if (defaultValue != null)
						return defaultValue;
				}
			}
			if (defaultValue == null)
				defaultValue = ReadString(file, searchMoreThanApplicationFolder);
			return defaultValue;
		}

		/// <summary>
		/// Attempts to read the specified double from configuration file or returns the default value if not found.
		/// </summary>
		/// <param name="file"></param>
		public static double ReadAttributeDouble(string file, bool searchMoreThanApplicationFolder, XmlNode section, double defaultValue, params string[] attributeNames)
		{
			string val = ReadOptionalAttribute(file, searchMoreThanApplicationFolder, section, attributeNames);
			if (val == null)
				return defaultValue;
			return double.Parse(val, System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Attempts to read the specified bool from configuration file or returns the default value if not found.
		/// </summary>
		/// <param name="file"></param>
		public static bool ReadAttributeBit(string file, bool searchMoreThanApplicationFolder, XmlNode section, bool defaultValue, params string[] attributeNames)
		{
			string val = ReadOptionalAttribute(file, searchMoreThanApplicationFolder, section, attributeNames);
			if (val == null)
				return defaultValue;
			return bool.Parse(val);
		}

		public static bool? ReadAttributeBitNullable(string file, bool searchMoreThanApplicationFolder = true, bool? defaultValue = null)
		{
			string val = ReadOptionalAttribute(file, searchMoreThanApplicationFolder, null, null);
			if (val == null)
				return defaultValue;
			return bool.Parse(val);
		}

		/// <summary>
		/// Attempts to read the specified int from configuration file or returns the default value if not found.
		/// </summary>
		/// <param name="file"></param>
		public static int ReadAttributeInt(string file, bool searchMoreThanApplicationFolder, XmlNode section, int defaultValue, params string[] attributeNames)
		{
			string val = ReadOptionalAttribute(file, searchMoreThanApplicationFolder, section, attributeNames);
			if (val == null)
				return defaultValue;
			return int.Parse(val, System.Globalization.NumberStyles.Number);
		}

		public static int? ReadAttributeIntNullable(string file, bool searchMoreThanApplicationFolder = true, int? defaultValue = null)
		{
			string val = ReadOptionalAttribute(file, searchMoreThanApplicationFolder, null, null);
			if (val == null)
				return defaultValue;
			return int.Parse(val, System.Globalization.NumberStyles.Number);
		}


		/// <summary>
		/// Attempts to read the specified string from configuration file or returns the default value if not found.
		/// </summary>
		/// <param name="file"></param>
		public static string ReadAttributeString(string file, bool searchMoreThanApplicationFolder, XmlNode section, string defaultValue, params string[] attributeNames)
		{
			string val = ReadOptionalAttribute(file, searchMoreThanApplicationFolder, section, attributeNames);
			if (val == null)
				return defaultValue;
			return val;
		}

		/// <summary>
		/// Attempts to write a 'default' value to the file system.
		/// </summary>
		/// <param name="file"></param>
		/// <param name="value"></param>
		internal static void WriteNew(string file, string value)
		{
			// To ensure that we don't interfere with other applications (like iis) that may write in the directory
			// always write to a miroto sub-dir in the common application data folder
			string programData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), PathFormatUtility.PlatformPath("Miroto"));
			// Create directory if it does not exist
			Directory.CreateDirectory(programData);
			string path = Path.Combine(programData, PathFormatUtility.PlatformPath(file));
			using (FileStream stream = new FileStream(path, FileMode.CreateNew, FileAccess.ReadWrite, FileShare.None))
			{
				byte[] bytes = System.Text.Encoding.UTF8.GetBytes(value) ;
				stream.Write(bytes, 0, bytes.Length);
			}
		}
	}
}
