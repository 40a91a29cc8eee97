using System;

namespace Talranor.Extensibility {
	/// <summary>
	/// Declares an import (requirement, plugin dependency). Properties of types that end with PluginDependency with this attribute are automatically resolved.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
	public sealed class PluginImportAttribute : Attribute {
		/// <summary>
		/// True if the import is required for the process to function. If this import is not resolved, a bind failure is recorded and reported.
		/// </summary>
		public bool IsRequired { get; set; }
	}
}
