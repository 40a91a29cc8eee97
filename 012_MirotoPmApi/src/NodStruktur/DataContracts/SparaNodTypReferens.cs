using System;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
	/// <summary>
	/// Ska endast injusteras för nyaskapade noder (Id = 0). Det är endast Id eller Systemnamn som ska användas. <see cref="NodEntitetRef"/>.
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class SparaNodTypReferens
	{
		/// <summary>
		/// <para xml:lang="sv-SE">Nodtypens unika ID.</para>
		/// </summary>
		[DataMember]
		public short? NodTypId { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Systemnamn på noden.</para>
		/// </summary>
		/// <remarks>
		/// <para xml:lang="sv-SE"/>
		/// <para>
		/// De interna namnen kommer från "Systemnamn för nodtypperna"; är tagna från systemet och tabellen NodTyper. Notera att dessa kan vara anpassade i nationella och specfika variationer. Kontrollera alltid mot den lista som gäller i Nodstrukturregister||Nodtyper!
		/// </para>
		/// <para xml:lang="sv-SE"><c>Fastighet||Fastighet</c> = Fastighet</para>
		/// <para xml:lang="sv-SE"><c>Fastighet||FastighetsDel</c> = Fastighet/Fastighetsdel</para>
		/// <para xml:lang="sv-SE"><c>Fastighet||FastighetGemensam||Samfällighet</c> = Samfällighet</para>
		/// <para xml:lang="sv-SE"><c>Fastighet||FastighetGemensam||Samfällighetsdel</c> = Samfällighetsdel</para>
		/// <para xml:lang="sv-SE"><c>Fastighet||FastighetGemensam||Ledningsförening</c> = Ledningsförening</para>
		/// <para xml:lang="sv-SE"><c>Fastighet||FastighetGemensam||Ledningsföreningsdel</c> = Ledningsföreningsdel</para>
		/// <para xml:lang="sv-SE"><c>Fastighet||FastighetGemensam||GemensamhetsAnläggning</c> = Gemensamhetsanläggning</para>
		/// <para xml:lang="sv-SE"><c>Fastighet||FastighetGemensam||Övrig</c> = Övrig fastigheGemensamhetsanläggning</para>
		/// <para xml:lang="sv-SE"><c>Fastighet||Rättighet</c> = Linjär rättighet (notering)</para>
		/// <para xml:lang="sv-SE"><c>Fastighet||Förrättningsakt</c> = Säkerhetsdokument</para>
		/// <para xml:lang="sv-SE"><c>PlaneringsUtrymme||StrukturBaseradPlaneringsUtrymme||Sammansättning</c> = Byggnad med utbredningsnoder, t.ex. stomme-/grund- och takplan, delbyggnad, etc.</para>
		/// <para xml:lang="sv-SE"><c>PlaneringsUtrymme||StrukturBaseradPlaneringsUtrymme||UtbredningsPlanering</c> = Utbredningsnod för Sammansättning</para>
		/// <para xml:lang="sv-SE"><c>PlaneringsUtrymme||StrukturBaseradPlaneringsUtrymme||Rumsplanering</c> = Byggnadsplanering med rum</para>
		/// <para xml:lang="sv-SE"><c>PlaneringsUtrymme||StrukturBaseradPlaneringsUtrymme||Byggnadsplanering</c> = Fastighetsplanering med byggnadskroppar</para>
		/// <para xml:lang="sv-SE"><c>PlaneringsUtrymme||Byggnad</c> = Byggnad utan utbredningsnoder utan logiska relationer</para>
		/// <para xml:lang="sv-SE"><c>PlaneringsUtrymme||SammansattUtrymme||Sammansättning</c> = Byggnad med transparent hierarki.</para>
		/// <para xml:lang="sv-SE"><c>PlaneringsUtrymme||SammansattUtrymme||UtbredningsPlanering</c> = Utbredningsnod för Sammansättning</para>
		/// <para xml:lang="sv-SE"><c>PlaneringsUtrymme||SammansattUtrymme||Byggnadsplanering</c> = Fastighetsplanering med byggnader</para>
		/// <para xml:lang="sv-SE">
		/// FastighetsNod||Byggnadsnod är här onödig, men dessa två behöver inte sparas explitit. Normal hantering är att en fastighetsnod eller en byggnad får skapas implicit i <see cref="NodStrukturParametrar.SparaNod"/> genom att endast klientsidans Guid skickas som arugent i GuidRef i <see cref="NodEntitetRef"/>.
		/// Om man ska attachera den nyskapade entiteten på en existerande nod (med ett annat nodId), så måste ett sådant nodId komma in i NodEntitetRef::NodGuid istället.
		/// </para>
		/// </remarks>
		[DataMember]
		public string NodTypSystemnamn { get; set; }

#pragma warning disable 1591
		/// <summary>
		/// Lets a system-name string be assigned where a SparaNodTypReferens is expected; only
		/// NodTypSystemnamn is set and NodTypId stays null. A null string still yields a non-null
		/// reference whose both fields are null.
		/// </summary>
		public static implicit operator SparaNodTypReferens(string nodTypSystemnamn)
		{
			return new SparaNodTypReferens
			{
				NodTypSystemnamn = nodTypSystemnamn
			};
		}
		/// <summary>
		/// Lets a short node-type id be assigned directly; only NodTypId is set and
		/// NodTypSystemnamn stays null. Both conversions fill exactly one field, which keeps to the
		/// rule that either the id or the system name is used, never both. Because the two
		/// operators take different parameter types, a literal such as 3 needs a short cast or
		/// variable to pick this one rather than failing to convert from int.
		/// </summary>
		public static implicit operator SparaNodTypReferens(short nodTypId)
		{
			return new SparaNodTypReferens
			{
				NodTypId = nodTypId
			};
		}
#pragma warning restore
	}
}
