using System.Collections;

namespace Talranor
{
	/// <summary>
	/// Represents a parameter builder.
	/// </summary>
	public interface IParameterBuilder
	{
		/// <summary>
		/// Builds to.
		/// </summary>
		/// <param name="namedParameters">The named parameters.</param>
		void BuildTo(Hashtable namedParameters);
	}
}
