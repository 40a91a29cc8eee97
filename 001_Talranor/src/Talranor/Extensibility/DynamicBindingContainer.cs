using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Talranor.Collections;

namespace Talranor.Extensibility {
	/// <summary>
	/// A dynamic import (plugin dependency, plugin requirement).
	/// </summary>
	public class DynamicBindingImport {
		/// <summary>
		/// The contract that the import expects (type from the contract library)
		/// </summary>
		public Type Contract { get; internal set; }

		/// <summary>
		/// True if the import is required for the process to function.
		/// </summary>
		public bool IsRequired { get; internal set; }

		/// <summary>
		/// The assembly the contract was originally defined in (for tracking)
		/// </summary>
		public string SourceAssemblyName { get; internal set; }
		/// <summary>
		/// Description used in error messages.
		/// </summary>
		public string SourceDebugDescription { get; internal set; }

		/// <summary>
		/// Action that is called to set the import on the instance with the static property
		/// </summary>
		public Action<object> Setter { get; internal set; }

		/// <summary>
		/// Result of the latest Bind call for this import, set together with IsError and
		/// StatusDescription.
		/// </summary>
		public bool IsConnected { get; internal set; }

		public bool IsError { get; internal set; }

		public string StatusDescription { get; internal set; }

		/// <summary>
		/// Sets all three status fields together, so no status from an earlier bind is left behind.
		/// </summary>
		internal void SetStatus(bool connected, bool error, string statusDescription) {
			IsConnected = connected;
			IsError = error;
			StatusDescription = statusDescription;
		}
	}

	/// <summary>
	/// A dynamic export (plugin service).
	/// </summary>
	public class DynamicBindingExport {
		public string SourceAssemblyName { get; internal set; }

		/// <summary>
		/// The contract that the export implements (type from the contract library).
		/// </summary>
		public Type Contract { get; internal set; }

		/// <summary>
		/// The service class.
		/// </summary>
		public Type Type { get; internal set; }
	}

	/// <summary>
	/// Provides a simple dependency injection container for matching up plugin dependencies with plugin services.
	/// Also used to load internal services.
	/// 
	/// References are set during bind via statics, and may be null. Use defaults to avoid issues with null references.
	/// </summary>
	public class DynamicBindingContainer {
		/// <summary>
		/// Adds exports from a specified plugin assembly.
		/// </summary>
		/// <param name="assembly">The assembly from which the exports are loaded.</param>
		public void Export(Assembly assembly) {
			string typeAssemblyName = GetAssemblyName(assembly);
			KeyDictionary<Type> addedExportContracts = new KeyDictionary<Type>();
			// Only classes whose names end in PluginService and carry PluginExportAttribute are
			// exported; any other class is ignored, even if it has the attribute.
			foreach (Type serviceType in assembly.GetTypes()) {
				if (serviceType.IsClass && serviceType.Name.EndsWith("PluginService")) {
					var attrib = serviceType.GetCustomAttribute<PluginExportAttribute>();
					if (attrib != null) {
						Type serviceContract = attrib.Contract;
						// When two assemblies export the same contract, the last one registered
						// replaces the earlier one.
						AddExport(serviceContract, serviceType, typeAssemblyName);
						addedExportContracts.Add(attrib.Contract);
					}
				}
			}

			// if a contract is no longer exported from this assembly, remove it from the container
			foreach(Type removedContract in this.exports.Where(i => i.Value.SourceAssemblyName == typeAssemblyName && !addedExportContracts.Contains(i.Key)).Select(i => i.Key).ToList()) {
				this.exports.Remove(removedContract);
			}
		}

		/// <summary>
		/// Registers a single contract + type to be used for imports.
		/// </summary>
		/// <param name="contract">The contract to export.</param>
		/// <param name="service">The implementation type.</param>
		public void Export(Type contract, Type service) {
			// Registers the type under its own assembly's name, so a later Export(Assembly) of
			// that assembly may remove it if no scanned class exports the contract.
			AddExport(contract, service, GetAssemblyName(service.Assembly));
		}

		private void AddExport(Type contract, Type service, string serviceAssemblyName) {
			var exportBinding = new DynamicBindingExport {
				SourceAssemblyName = serviceAssemblyName,
				Contract = contract,
				Type = service
			};
			this.exports[exportBinding.Contract] = exportBinding;
		}

		/// <summary>
		/// Adds imports from a specified plugin assembly.
		/// </summary>
		/// <param name="assembly">The assembly from which the imports are loaded.</param>
		public void Import(Assembly assembly) {
			// Re-importing an assembly replaces its earlier imports instead of adding duplicates.
			string assemblyName = GetAssemblyName(assembly);
			// Remove requirements from the requiring assembly
			imports.RemoveAll(i => i.SourceAssemblyName == assemblyName);

			foreach (Type type in assembly.ExportedTypes) {
				// Only abstract exported classes whose names end in PluginDependency are scanned,
				// and only their public properties; the setter passes null as the target, so these
				// properties must be static.
				if (type.IsClass && type.IsAbstract && type.Name.EndsWith("PluginDependency")) {
					foreach (PropertyInfo propertyInfo in type.GetProperties()) {
						PluginImportAttribute attrib = propertyInfo.GetCustomAttribute<PluginImportAttribute>();
						if (attrib != null) {
							Type serviceContract = propertyInfo.PropertyType;
							// Copied into a local so that each setter closure refers to its own
							// property.
							PropertyInfo inProp = propertyInfo;
							var importBinding = new DynamicBindingImport {
								Contract = serviceContract,
								IsRequired = attrib.IsRequired,
								SourceAssemblyName = assemblyName,
								Setter = value => inProp.SetValue(null, value, null),
								SourceDebugDescription = $"{assemblyName} ({type.Name}.{propertyInfo.Name})"
							};
							imports.Add(importBinding);
						}
					}
				}
			}
		}

		/// <summary>
		/// Resolves dependencies to type references.
		/// 
		/// If a required dependency cannot be resolved, or an import cannot be set, a message like 'A plugin has not exported {0}. This is a required dependency from {1}.'
		/// is added to the collection returned by GetBindFailures, and the failures are reported.
		/// </summary>
		public void Bind() {
			List<string> newBindWarnings = null;
			foreach (DynamicBindingImport requirement in imports) {
				// find a matching service given the provided contract
				string bindWarning = null;
				DynamicBindingExport serviceRef;
				if (!exports.TryGetValue(requirement.Contract, out serviceRef)) {
					if (requirement.IsRequired) {
						bindWarning = $"A plugin has not exported '{requirement.Contract}'. This is a required dependency from {requirement.SourceDebugDescription}.";
						requirement.SetStatus(false, true, "not found");
					}
					else {
						// A missing optional import is recorded as not found but produces no bind
						// failure.
						requirement.SetStatus(false, false, "not found");
					}
					//Existing plugin dependency property setters we have control over will cope gracefully with nulls.
					requirement.Setter(null);
				}
				else {
					try {
						object serviceInstance = ObjectActivator.Activate(serviceRef.Type);
						requirement.Setter(serviceInstance);
						requirement.SetStatus(true, false, $"connected to {ObjectActivator.GetAssemblyDisplayName(serviceRef.Type.Assembly)}");
					}
					catch (ThreadAbortException) {
						// ThreadAbortException is considered an unhandled exception, which results in process recycling.
						throw;
					}
					catch (Exception ex) {
						bindWarning = $"Failed to set import '{requirement.SourceDebugDescription}': {ex.ToString()}";
						requirement.SetStatus(false, true, ex.ToString());
					}
				}
				if (bindWarning != null) {
					if (newBindWarnings == null) {
						newBindWarnings = new List<string>();
					}
					newBindWarnings.Add(bindWarning);
				}
			}

			// Set atomically after processing. This is important if multiple assemblies are attempting to resolve different
			// dependencies. If we set bindWarnings member to null each time, we may mask existing bind warnings.
			bindFailures = newBindWarnings;

			if (HasBindFailures) {
				ExceptionReporting.ReportOneWay(new ApplicationException($"Failed to bind plugin dependencies. {GetBindFailures()}"));
			}
		}

		/// <summary>
		/// Gets the assembly name for the specified assembly.
		/// </summary>
		/// <param name="assembly">The assembly from which the assembley name is fetched.</param>
		/// <returns>The name of the assembly.</returns>
		private static string GetAssemblyName(Assembly assembly) {
			// Uses the simple name, so different versions of an assembly count as the same source.
			return assembly.GetName().Name; //may differ from display name
		}

		/// <summary>
		/// True iff there were bind failures (required imports that could not be matched with exports, or imports that could not be set).
		/// </summary>
		public bool HasBindFailures => bindFailures != null;

		/// <summary>
		/// Calculates a string of all bind warnings for logging purposes.
		/// </summary>
		/// <returns>A string of all bind warnings.</returns>
		public string GetBindFailures() {
			StringBuilder builder = new StringBuilder();
			// ReSharper disable once PossibleNullReferenceException
			foreach (string warning in bindFailures) {
				if (builder.Length > 0) {
					// Joins entries with CRLF, each prefixed with "- "; for example, two failures
					// give "- a\r\n- b".
					builder.Append("\r\n");
				}
				builder.Append("- ");
				builder.Append(warning);
			}
			return builder.ToString();
		}

		/// <summary>
		/// Gets an array of all imports provided by the specified assembly.
		/// 
		/// May be used to get information on servies imported by an assembly that failed to bind.
		/// </summary>
		/// <param name="assembly">The assembly assumed to export matches.</param>
		/// <returns>An array of imports provided by the specified assembly.</returns>
		public DynamicBindingImport[] GetImports(Assembly assembly) {
			string assemblyName = GetAssemblyName(assembly);
			return imports.Where(i => i.SourceAssemblyName == assemblyName).ToArray();
		}

		/// <summary>
		/// Gets an array of all exports provided by the specified assembly.
		/// 
		/// May be used to get information on services exorted by an assembly that failed to bind.
		/// </summary>
		/// <param name="assembly">The assembly assumed to require matches.</param>
		/// <returns>An array of exports provided by the specified assembly.</returns>
		public DynamicBindingExport[] GetExports(Assembly assembly) {
			string assemblyName = GetAssemblyName(assembly);
			return exports.Values.Where(i => i.SourceAssemblyName == assemblyName).ToArray();
		}

		#region Instance Members

		/// <summary>
		/// Exports keyed by contract type reference.
		/// </summary>
		private readonly Dictionary<Type, DynamicBindingExport> exports = new Dictionary<Type, DynamicBindingExport>();
		/// <summary>
		/// Dependencies to resolve.
		/// </summary>
		private readonly List<DynamicBindingImport> imports = new List<DynamicBindingImport>();

		/// <summary>
		/// List of failures to resolve required references or to set imports.
		/// </summary>
		private List<string> bindFailures = null;

		#endregion
	}
}
