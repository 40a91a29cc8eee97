using System;
using Miroto.Pm.Api.Kund.DataContracts;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
	/// <summary>
	/// <para xml:lang="sv-SE">Argument till metoden SparaNyNodLänkListArg.</para>
	/// <para>Argumentet används för att spara en lista med länkar för en nytillkommen nod. Länkarna kan endast sparas på nyopprättade noder med GUID injusterat i NodEntitetIdRef.NodGuid argumentet.</para>
	/// <para>Om du vill jobba med länkar som redan finns tillgängliga i noden utan att behöva tillskapa nya länkar (för aktuell NodInformation information), använd istället metoden <see cref="NodStrukturParametrar.SparaNod"/> och injusterat ett NodLänk-argument. Kom dock ihåg att det versionsskapas endast en ny nodversion nar NodLänk-argumentet injusteras även om det kanske behövs flera länkar sparas med informationen.</para>
	/// </summary>

	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class SparaNyNodLänkListArg
	{
		/// <summary>
		/// <para xml:lang="sv-SE">Nodlänktypen som ska lagras.</para>
		/// </summary>
		[DataMember]
		public short NodLänkTypId { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Aktuellt FrånNod Guid.</para>
		/// </summary>
		[DataMember]
		public long FrånNodId { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Alla aktuella Nod Guids som ska bli TillNod för FrånNod-referensen.</para>
		/// </summary>
		[DataMember]
		public long[] TillNodIdList { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Giltighetstiden från, fr.o.m.</para>
		/// </summary>
		[DataMember]
		public DateTime Fom { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Giltighetstiden till, t.o.m.</para>
		/// </summary>
		[DataMember]
		public DateTime Tom { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Flaggar om riktningen på länkningen ska vändas.</para>
		/// <para>Som standard ska lämnas som false. Om värdet sätts till true, och om valt nodlänktyp kräver det, blir då någon av TillNod noder FrånNod, och ursprungsnoden blir TillNod motpart.</para>
		/// <para>Lämna fältet med default- (false) alternativ om du använde som valt nodlänktyp en nodlänktyp med riktning en-till-många, eller många-till-många.</para>
		/// </summary>
		[DataMember]
		public bool VändRiktning { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Flagga om åtkomstkontroll ska göras. Ska ej användas. Använd <see cref="NodStrukturParametrar.GodkännÅtkomstoperation"/> istället.</para>
		/// </summary>
		/// <remarks><para xml:lang="sv-SE">När en nod skapas kan man indirekt skapa kundanläggningsrelationer och dit behövs uppdateringsrättigheter för åtkomstkontrollen. I de fallen kan man välja att hoppa över den dubbla <see cref="NodStrukturParametrar.GodkännÅtkomstoperation"/> och istället ansvara för egen kontroll av åtkomstkontrollerna.</para></remarks>
		[DataMember]
		public bool KontrolleraÅtkomst { get; set; }
	}
}
