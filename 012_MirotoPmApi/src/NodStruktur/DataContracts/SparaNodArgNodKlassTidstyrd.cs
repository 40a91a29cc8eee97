using System;
using Miroto.Pm.Api.Grund.DataContracts;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
	/// <summary>
	/// <para xml:lang="sv-SE">En tidsstyrd NodKlass som ska sparas eller tas bort.</para>
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class SparaNodArgNodKlassTidstyrd
	{
		/// <summary>
		/// <para xml:lang="sv-SE">Möjliggör borttagning av en tidsstyrd NodKlass. Om värdet inte anges (eller anges med null) sparas ett NodKlass-värde istället.</para>
		/// </summary>
		[DataMember]
		public long? NodNodKlassId { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Hämtad fr. o. m.-tid för NodKlassen.</para>
		/// </summary>
		[DataMember]
		public DateTime Fom { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Lämnar du argumentet som false kommer den tidsstyrda NodKlassen att sparas eller ändras. Vill du istället ta bort den tidsstyrda NodKlassen anger du true.</para>
		/// </summary>

		[DataMember]
		public bool Borttagen { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Den tidsstyrda NodKlass som lagras på noden. </para>
		/// </summary>
		[DataMember]
		public Change<NodKlassReferens> NodKlass { get; set; }
	}
}
