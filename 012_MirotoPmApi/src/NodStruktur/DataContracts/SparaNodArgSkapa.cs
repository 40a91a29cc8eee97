using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
#pragma warning disable 1591
	/// <summary>
	/// Both create and change members exist on SparaNodArg; this class carries only what a new node
	/// needs, with its type given through SparaNodTypReferens.
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class SparaNodArgSkapa
	{
		/// <summary>
		/// <para xml:lang="sv-SE">Noden att skapa.</para>
		/// </summary>
		[DataMember]
		public string Guid { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Ett NodId för noden som skall vara förälder till den nya noden i NodStrukturen. Är NodId noll (lämnas tomt) eller negativt skapas noden enbart i NodLänkningsRegistret vilket innebär att den inte deltar i NodStrukturen i övrigt.</para>
		/// </summary>
		[DataMember]
		public long? FörälderNodId { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Avåterstående kontroll</para>
		/// </summary>
		[DataMember]
		public long? ÅtkomstkontrollFrånNodId
		{
			// Plain auto-property; serialized like the other members, with null meaning no value
			// was sent.
			get;
			set;
		}

		/// <summary>
		/// <para xml:lang="sv-SE">Typ av nod som ska skapas.</para>
		/// </summary>
		[DataMember]
		public SparaNodTypReferens NodTyp { get; set; }
	}
#pragma warning restore
}
