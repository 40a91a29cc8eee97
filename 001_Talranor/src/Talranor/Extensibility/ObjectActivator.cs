/*
 * Creates objects from types or from "TypeName, AssemblyName" strings, and lets classes in
 * companion "*.extension.dll" assemblies stand in for the base classes they derive from. It also
 * reloads plugin assemblies when their files change. Each static cache is updated by copying the
 * dictionary, changing the copy and swapping the field under a lock on the ObjectActivator type,
 * so lookups can read the current reference without locking. The first GetType or Activate(Type)
 * call that reaches an assembly scans it and its extensions, which fills the constructor cache
 * that ActivateCore reads. After InitializePluginPath, assemblies in that folder are loaded from
 * bytes, and a change to one of them clears its entries through ClearCache before it is loaded
 * again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using Talranor.Collections;
using Talranor.Hosting;
using Talranor.Threading;
using Miroto.Extensibility;
using Miroto.IO;

namespace Talranor.Extensibility
{
	public static class ObjectActivator
	{
		/// <summary>
		/// Simple names of base assemblies whose own types and extension assemblies have already
		/// been scanned. EnsureExtensionsInitialized adds to it and ClearCache removes from it.
		/// </summary>
		private static KeyDictionary<string> extensionAssembliesLoad = new KeyDictionary<string>();
		/// <summary>
		/// Parameterless constructors keyed by GetConstructorCacheName, for example
		/// "N.Widget,Base". An extension class overwrites its base type's entry, so activating
		/// N.Widget yields an instance of that subclass.
		/// </summary>
		private static Dictionary<string, ConstructorInfo> constructors = new Dictionary<string, ConstructorInfo>();
		/// <summary>
		/// Holds only the extension constructors, per base type key; LoadExtension uses it to
		/// detect two extensions that target the same base type.
		/// </summary>
		private static Dictionary<string, ConstructorInfo> redirectedConstructors = new Dictionary<string, ConstructorInfo>();
		/// <summary>
		/// Keyed by the exact string given to GetType, including any text after the comma.
		/// </summary>
		private static Dictionary<string, Type> typeCache = new Dictionary<string, Type>();
		/// <summary>
		/// Keyed by the exact name string given to GetAssembly.
		/// </summary>
		private static Dictionary<string, Assembly> assemblyCache = new Dictionary<string, Assembly>();
		private static string pluginPath;
		private static FileSystemWatcher pluginWatcher;

		/// <summary>
		/// Raised only when LoadAssembly loads a file from the plugin folder as bytes.
		/// </summary>
		public static event Action<Assembly> AssemblyLoaded;
		public static event Action<Assembly> AssemblyPluginChanged;

		public static string PluginPath
		{
			get { return pluginPath; }
		}

		/// <summary>
		/// Fallback for types with no cached parameterless constructor. While it is null,
		/// activating such a type throws InvalidOperationException.
		/// </summary>
		public static Func<Type, object> ObjectConstructor { get; set; }
		/// <summary>
		/// Raised after a cached constructor creates an object; it is not raised for objects that
		/// come from ObjectConstructor.
		/// </summary>
		public static event Action<object> ObjectActivated;


		public static void InitializePluginPath(string path)
		{
			lock (typeof(ObjectActivator)) {
				if (pluginPath == path) {
					return;
				}
				if (pluginPath != path) {
					// Delete Shadow directory
					var shadowDir = Path.Combine(path, "Shadow_Copy".PlatformPath());
					// A failure to delete the Shadow_Copy folder is reported at low priority and
					// does not stop the setup.
					if (Directory.Exists(shadowDir)) {
						try {
							Directory.Delete(shadowDir, true);
						} catch (ThreadAbortException) {
							throw;
						} catch (Exception ex) {
							ExceptionReporting.ReportOneWay(ex, FaultPriority.Low);
						}
					}

					// CreateDirectory does nothing if the folder exists. The FileSystemWatcher
					// below needs an existing directory.
					Directory.CreateDirectory(path);
					pluginPath = path;

					// Setup file watcher
					if (pluginWatcher != null) {
						pluginWatcher.Dispose();
						pluginWatcher = null;
					}
					// Only top-level *.dll files and only LastWrite changes trigger a reload, so a
					// changed .pdb alone does not.
					pluginWatcher = new FileSystemWatcher(pluginPath, @"*.dll");
					pluginWatcher.IncludeSubdirectories = false;
					pluginWatcher.NotifyFilter = NotifyFilters.LastWrite;
					pluginWatcher.Changed += pluginWatcher_Changed;
					pluginWatcher.EnableRaisingEvents = true;
				}
			}
		}

		private static void pluginWatcher_Changed(object sender, FileSystemEventArgs e)
		{
			try {
				// The lock is held across both waits below, so every other cache update in this
				// class blocks meanwhile.
				lock (typeof(ObjectActivator)) {
					// The watcher reports a file name, so a change to Foo.dll clears and reloads
					// by the simple name Foo.
					string assemblyName = Path.GetFileNameWithoutExtension(e.Name);
					ClearCache(assemblyName);

					Assembly assembly;
					try {
						// Wait while the whole file is copied.
						Thread.Sleep(200);
						assembly = GetAssembly(assemblyName);
					} catch (ThreadAbortException) {
						throw;
					} catch {
						// If the first load fails, it waits two seconds and tries once more. A
						// second failure goes to the outer catch and is reported, and
						// AssemblyPluginChanged is not raised.
						Thread.Sleep(2000);
						assembly = GetAssembly(assemblyName);
					}
					AssemblyPluginChanged?.Invoke(assembly);
				}
			} catch (ThreadAbortException) {
				throw;
			} catch (Exception ex) {
				ExceptionReporting.ReportOneWay(ex);
			}
		}

		/// <summary>
		/// Constructor and type entries are matched by the assembly of the declaring type. An
		/// extension constructor stored under a base type's key is therefore removed only when the
		/// extension assembly's name is cleared.
		/// </summary>
		public static void ClearCache(string assemblyName)
		{
			Thread.Sleep(100);
			lock (typeof(ObjectActivator)) {
				Dictionary<string, ConstructorInfo> newConstructors = new Dictionary<string, ConstructorInfo>();
				foreach (KeyValuePair<string, ConstructorInfo> value in constructors) {
					string assemblyCode = value.Value.DeclaringType.Assembly.GetName().Name;
					if (assemblyName != assemblyCode) {
						newConstructors.Add(value.Key, value.Value);
					}
				}

				Dictionary<string, ConstructorInfo> newRedirectedConstructors = new Dictionary<string, ConstructorInfo>();
				foreach (KeyValuePair<string, ConstructorInfo> value in redirectedConstructors) {
					string assemblyCode = value.Value.DeclaringType.Assembly.GetName().Name;
					if (assemblyName != assemblyCode) {
						newRedirectedConstructors.Add(value.Key, value.Value);
					}
				}

				Dictionary<string, Type> newTypeCache = new Dictionary<string, Type>();
				foreach (KeyValuePair<string, Type> value in typeCache) {
					string assemblyCode = value.Value.Assembly.GetName().Name;
					if (assemblyName != assemblyCode) {
						newTypeCache.Add(value.Key, value.Value);
					}
				}

				constructors = newConstructors;
				redirectedConstructors = newRedirectedConstructors;
				typeCache = newTypeCache;

				// These two drop only the exact key assemblyName. Once it is removed from
				// extensionAssembliesLoad, the next activation rescans that base assembly and its
				// extensions.
				var newExtensionAssembliesLoad = new KeyDictionary<string>(extensionAssembliesLoad);
				newExtensionAssembliesLoad.Remove(assemblyName);
				extensionAssembliesLoad = newExtensionAssembliesLoad;
				var newAssemblyCache = new Dictionary<string, Assembly>(assemblyCache);
				newAssemblyCache.Remove(assemblyName);
				assemblyCache = newAssemblyCache;
			}
		}

		public static T Activate<T>(string typeName, NamedParameterCollection parameters) where T : class
		{
			// The created object must implement IInitializeNamedParameter, or the cast throws
			// InvalidCastException.
			T Activate = Activate<T>(typeName);

			((IInitializeNamedParameter) Activate).Initialize(parameters);
			return Activate;
		}

		public static T Activate<T>(string typeName, params NamedParameter[] parameters) where T : class
		{
			NamedParameterCollection npc = new NamedParameterCollection(parameters);

			return Activate<T>(typeName, npc);
		}

		public static TObject Activate<TObject>()
		{
			return (TObject) Activate(typeof(TObject));
		}

		public static TObject Activate<TObject>(Type baseType)
		{
			return (TObject) Activate(baseType);
		}

		public static TObject Activate<TObject>(string typeName) where TObject : class
		{
			// GetType throws InvalidOperationException for unknown names and has already run
			// EnsureExtensionsInitialized for the type's assembly, which is why ActivateCore is
			// called directly.
			Type baseType = GetType(typeName);
			if (baseType == null) {
				throw new ArgumentNullException("baseType");
			}
			object obj = ActivateCore(baseType);
			// A null result can only come from ObjectConstructor.
			if (obj == null) {
				return default(TObject);
			}
			// A type can match by name yet fail this cast when it comes from a different loaded
			// assembly instance, such as a plugin loaded again from bytes. The message therefore
			// names both assemblies and their locations.
			TObject result = obj as TObject;
			if (result == null) {
				throw new InvalidOperationException("Cast failed: Type '" + typeName + "' (base type '" + baseType.BaseType.FullName + "' in '" + baseType.BaseType.Assembly.FullName + "' from '" + baseType.BaseType.Assembly.Location + "') could not be cast to '" + typeof(TObject).FullName + "' in '" + typeof(TObject).Assembly.FullName + "' from '" + typeof(TObject).Assembly.Location + "'.");
			}
			return result;
		}

		public static object Activate(Type baseType)
		{
			if (baseType == null) {
				throw new ArgumentNullException("baseType");
			}
			
			// Load extensions etc (default configure)
			EnsureExtensionsInitialized(baseType.Assembly);

			return ActivateCore(baseType);
		}

		private static object ActivateCore(Type baseType)
		{
			if (baseType == null) {
				throw new ArgumentNullException("baseType");
			}

			// Create instance
			string key = GetConstructorCacheName(baseType);
			ConstructorInfo ctor;
			object result;
			if (!constructors.TryGetValue(key, out ctor)) {
				Func<Type, object> objectConstructor = ObjectConstructor;
				if (objectConstructor != null) {
					result = objectConstructor(baseType);
				} else {
					throw new InvalidOperationException(string.Format("The type '{0}' does not have a default constructor.", key));
				}
			} else {
				// The cached constructor takes no arguments, so it is invoked with none;
				// non-public constructors work because of constructorBindingFlags.
				result = ctor.Invoke(null);
				var objectActivated = ObjectActivated;
				if (objectActivated != null) {
					objectActivated(result);
				}
			}
			return result;
		}

		/// <summary>
		/// NonPublic is included so private and internal parameterless constructors are cached too;
		/// static constructors are excluded.
		/// </summary>
		private const BindingFlags constructorBindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		public static Type GetType(string fullTypeName)
		{
			if (fullTypeName == null) {
				throw new ArgumentNullException("typeName");
			}
			Type result;
			// The unlocked read relies on typeCache only ever being replaced, never changed in
			// place.
			if (!typeCache.TryGetValue(fullTypeName, out result)) {
				try {
					// The split is at the first comma. "N.Widget, Base, Version=…" gives the type
					// "N.Widget" and the assembly text "Base, Version=…" after trimming.
					int lastComma = fullTypeName.IndexOf(',');
					if (lastComma == -1) {
						throw new ArgumentException("The typeName parameter must define an assembly-name separated by ',' (incorrect type-name:" + fullTypeName + ").", "typeName");
					}
					string typeName = fullTypeName.Substring(0, lastComma);
					string assemblyName = fullTypeName.Substring(lastComma + 1).Trim();
					Assembly assembly = GetAssembly(assemblyName);
					// With throwOnError set, a missing type throws. This and any load failure is
					// rethrown as InvalidOperationException naming the full string.
					result = assembly.GetType(typeName, true);
					
					// Load extensions etc (default configure)
					EnsureExtensionsInitialized(result.Assembly);

					lock (typeof(ObjectActivator)) {
						var dic = new Dictionary<string, Type>(typeCache);
						dic[fullTypeName] = result;
						typeCache = dic;
					}
				} catch (ThreadAbortException) {
					throw;
				} catch (Exception ex) {
					throw new InvalidOperationException(string.Format("Type '{0}' not found.", fullTypeName), ex);
				}
			}
			return result;
		}

		public static Assembly GetAssembly(string assemblyName)
		{
			Assembly result;
			// Double-checked: an unlocked read, then a second check under the lock, so concurrent
			// callers load an assembly only once.
			if (!assemblyCache.TryGetValue(assemblyName, out result)) {
				lock (typeof(ObjectActivator)) {
					if (!assemblyCache.TryGetValue(assemblyName, out result)) {
						try {
							// result is always null here, and LoadAssembly replaces it.
							result = LoadAssembly(assemblyName, result);
						} catch (ThreadAbortException) {
							throw;
						} catch (Exception ex) {
							throw new ApplicationException(string.Format("Failed to load assembly {0}.", assemblyName), ex);
						}
						var tempAssemblyCache = new Dictionary<string, Assembly>(assemblyCache);
						tempAssemblyCache[assemblyName] = result;
						assemblyCache = tempAssemblyCache;
					}
				}
			}
			return result;
		}

		private static Assembly LoadAssembly(string assemblyName, Assembly assembly)
		{
			// Without a plugin folder the whole name, including any version text, goes to normal
			// binding.
			if (pluginPath == null) {
				assembly = Assembly.Load(assemblyName);
			} else {
				string simpleName;
				// Only the simple name is used for the file, so "Base, Version=…" looks for
				// Base.dll.
				int idx = assemblyName.IndexOf(',');
				if (idx == -1) {
					simpleName = assemblyName;
				} else {
					simpleName = assemblyName.Substring(0, idx).Trim();
				}
				string dll = Path.Combine(pluginPath, simpleName + ".dll");
				if (File.Exists(dll)) {
					var pdb = Path.Combine(pluginPath, simpleName + ".pdb");

					// Loading from bytes leaves the file unlocked, so it can be overwritten while
					// in use. A .pdb beside it, if present, supplies the symbols.
					byte[] assemblyBytes = ReadAllBytes(dll);
					byte[] symbolsBytes = File.Exists(pdb) ? ReadAllBytes(pdb) : null;
					assembly = AppDomain.CurrentDomain.Load(assemblyBytes, symbolsBytes);

					AssemblyLoaded?.Invoke(assembly);
				} else {
					// Names with no file in the plugin folder fall back to normal binding.
					assembly = Assembly.Load(assemblyName);
				}
			}
			return assembly;
		}

		private static byte[] ReadAllBytes(string file)
		{
			return ThreadHelper.InvokeWithRetry(() => {
				// These share flags let other processes write or delete the file while it is read;
				// the read goes through ThreadHelper.InvokeWithRetry.
				using (var s = new System.IO.FileStream(file, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite | System.IO.FileShare.Delete)) {
					var buffer = new byte[s.Length];
					s.Read(buffer, 0, (int) s.Length);
					return buffer;
				}
			}, 6, 10000, null, true, true, null).ReturnValue;
		}

		private static void EnsureExtensionsInitialized(Assembly baseAssembly)
		{
			string assemblyName = baseAssembly.GetName().Name;
			// Double-checked against extensionAssembliesLoad, like GetAssembly.
			if (!extensionAssembliesLoad.Contains(assemblyName)) {
				lock (typeof(ObjectActivator)) {
					if (!extensionAssembliesLoad.Contains(assemblyName)) {
						// The name is added only after the scan returns, so a scan that throws is
						// tried again on the next call.
						LoadExtensionsForBaseAssembly(baseAssembly);
						var newExtensionAssembliesLoad = new KeyDictionary<string>(extensionAssembliesLoad);
						newExtensionAssembliesLoad.Add(assemblyName);
						extensionAssembliesLoad = newExtensionAssembliesLoad;
					}
				}
			}
		}

		private static void LoadExtensionsForBaseAssembly(Assembly baseAssembly)
		{
			// Base (first look for constructors in base module)
			var newBaseConstructors = new Dictionary<string, ConstructorInfo>(constructors);
			foreach (Type type in baseAssembly.GetTypes()) {
				if (type.IsClass) {
					ConstructorInfo ctor = type.GetConstructor(constructorBindingFlags, null, Type.EmptyTypes, null);
					if (ctor != null) {
						newBaseConstructors[GetConstructorCacheName(type)] = ctor;
					}
				}
			}
			// The base constructors are published before the extension scan, so extension entries
			// with the same key overwrite them.
			constructors = newBaseConstructors;

			// Extenders
			string searchPath;
			string searchPattern;
			{
				// With a RelativeSearchPath, only its last ';'-separated entry is searched, either
				// as a rooted path or relative to BaseDirectory; otherwise BaseDirectory itself is
				// searched.
				string relSearchPath = AppDomain.CurrentDomain.RelativeSearchPath;
				if (relSearchPath == null) {
					searchPath = AppDomain.CurrentDomain.BaseDirectory;
				} else {
					string[] relPaths = relSearchPath.Split(';');
					relSearchPath = relPaths[relPaths.Length - 1];

					if (Path.IsPathRooted(relSearchPath)) {
						searchPath = relSearchPath;
					} else {
						searchPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relSearchPath);
					}
				}
			}
			// Find extension-assemblies
			{
				// Extension files are named "<base simple name>.<anything>.extension.dll" and are
				// loaded by name through normal binding, not from bytes.
				searchPattern = baseAssembly.GetName().Name + ".*.extension.dll";

				foreach (string extensionFile in Directory.GetFiles(searchPath, searchPattern)) {
					string assemblyName = Path.GetFileNameWithoutExtension(extensionFile);
					Assembly extensionAssembly = Assembly.Load(assemblyName);
					LoadExtension(baseAssembly, extensionAssembly);
				}
			}
		}

		/// <summary>
		/// Produces "FullName,SimpleAssemblyName", for example "N.Widget,Base", with no version
		/// text.
		/// </summary>
		private static string GetConstructorCacheName(Type type)
		{
			return type.FullName + "," + type.Assembly.GetName().Name;
		}

		private static void LoadExtension(Assembly baseAssembly, Assembly assembly)
		{
			// The full name including version must match, so an extension built against another
			// version of the base assembly registers nothing.
			string baseAssemblyName = baseAssembly.FullName;
			// Both caches are copied once and published after the scan, as for the base assembly.
			var newConstructors = new Dictionary<string, ConstructorInfo>(constructors);
			var newRedirectedConstructors = new Dictionary<string, ConstructorInfo>(redirectedConstructors);
			foreach (Type type in assembly.GetTypes()) {
				// Only classes whose direct base type lives in the base assembly qualify. A class
				// deriving from another extension class is skipped.
				if (type.IsClass && type.BaseType.Assembly.FullName == baseAssemblyName) {
					ConstructorInfo ctor = type.GetConstructor(constructorBindingFlags, null, Type.EmptyTypes, null);
					if (ctor != null) {
						string baseTypeName = GetConstructorCacheName(type.BaseType);
						ConstructorInfo existingConstructor;
						newRedirectedConstructors.TryGetValue(baseTypeName, out existingConstructor);
						// The copy starts from the global redirect cache, so a conflict with an
						// extension assembly loaded earlier is detected too.
						if (existingConstructor != null) {
							throw new InvalidOperationException(string.Format(
								"The base type '{0}' has at least two extension types that when combined causes a conflict: '{1}' and '{2}'.",
								type.BaseType.AssemblyQualifiedName,
								type.AssemblyQualifiedName,
								existingConstructor.DeclaringType.AssemblyQualifiedName));
						}
						newConstructors[baseTypeName] = ctor;
						newRedirectedConstructors[baseTypeName] = ctor;
					}
				}
			}
			// When a conflict throws, neither copy is published and the base assembly stays
			// unmarked.
			constructors = newConstructors;
			redirectedConstructors = newRedirectedConstructors;
		}

		/// <summary>
		/// Gives the same "FullName,SimpleAssemblyName" string as the cache key, which GetType
		/// accepts.
		/// </summary>
		public static string GetTypeName(Type type)
		{
			return type.FullName + "," + type.Assembly.GetName().Name;
		}

		public static string GetAssemblyDisplayName(Assembly assembly)
		{
			// Returns the first AssemblyTitleAttribute's title, or "---" if the assembly has none.
			object[] attribs = assembly.GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
			if (attribs == null || attribs.Length == 0) {
				return "---";
			}
			return ((AssemblyTitleAttribute) attribs[0]).Title;
		}
	}
}
