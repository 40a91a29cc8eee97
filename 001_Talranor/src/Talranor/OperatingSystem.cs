using System; 


namespace Talranor
{
	/// <summary>
	/// Det generella operativsystem.
	/// </summary>
	public abstract partial class OperatingSystem : Miroto.OperatingSystem
	{
		/// <summary>
		/// Adds no members to the base class it derives from.
		/// </summary>
		protected OperatingSystem() : base() {}
	}
}
