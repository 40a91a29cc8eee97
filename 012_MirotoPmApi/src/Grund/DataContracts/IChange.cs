namespace Miroto.Pm.Api.Grund.DataContracts 
{
	/// <summary>
	/// Struktur för ändring av värde på spec.
	/// </summary>
	/// <typeparam name="T">Typ för värdet.</typeparam>
	public interface IChange<T>
	{
		/// <summary>
		/// Om värdet i Värde-property ska sparas till datakällan.
		/// </summary>
		bool Ändra { get; set; }

		/// <summary>
		/// Värdet som värdet för aktuell property ska ändras till.
		/// </summary>
		T Värde { get; set; }
	}
}
