using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
	/// <summary>
	/// <para xml:lang="sv-SE">En referens till en nodklass för aktuell nod.</para>
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class NodKlassReferens : System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// <para xml:lang="sv-SE">NodklassId</para>
		/// </summary>
		[DataMember]
		public int? NodKlassId { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Personlig Namn för nodklassen</para>
		/// </summary>
		[DataMember]
		public string NodKlassReferensnamn { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Id till NodTypen som nodklassen är tillgänglig för</para>
		/// </summary>
		[DataMember]
		public short? NodTypId { get; set; }
#pragma warning disable 1591
		/// <summary>
		/// A string converts to a reference by name only; NodKlassId and NodTypId stay null.
		/// </summary>
		public static implicit operator NodKlassReferens(string NodKlassSystemnamn)
		{
			return new NodKlassReferens
			{
				NodKlassReferensnamn = NodKlassSystemnamn
			};
		}

		/// <summary>
		/// An int converts to a reference by id only; per SparaNodArg.NodKlass, 0 here asks for the
		/// class to be removed.
		/// </summary>
		public static implicit operator NodKlassReferens(int nodKlassId)
		{
			return new NodKlassReferens
			{
				NodKlassId = nodKlassId
			};
		}

		/// <summary>
		/// Holds members the receiving side does not know, so they survive a round trip through
		/// this contract.
		/// </summary>
		System.Runtime.Serialization.ExtensionDataObject System.Runtime.Serialization.IExtensibleDataObject.ExtensionData
		{
			set;
			get;
		}
#pragma warning restore

	}
}
