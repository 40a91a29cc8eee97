using System;

namespace Talranor.Extensibility {
	/// <summary>
	/// Declares an export (provided service, implementation). Service classes (class name ending in PluginService) with this attribute are automatically exported.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
	public sealed class PluginExportAttribute : Attribute {
		/// <summary>
		/// Constructs a new instance.
		/// </summary>
		/// <param name="contract">The contract type to which the service must comply and which requirements (imports, dependencies) are resolved against.</param>
		public PluginExportAttribute(Type contract) {
			// The contract is not checked for null here, and nothing here checks that the service
			// class implements it.
			this.contract = contract;
		}

		/// <summary>
		/// The contract type to which the service must comply and which requirements (imports, dependencies) are resolved against.
		/// </summary>
		public Type Contract => contract;

		#region Instance Members
		/// <summary>
		/// The contract type to which the service must comply and which requirements (imports, dependencies) are resolved against.
		/// </summary>
		private readonly Type contract;
		#endregion
	}
}
