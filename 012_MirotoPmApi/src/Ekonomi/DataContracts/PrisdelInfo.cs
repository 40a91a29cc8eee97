using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Miroto.Pm.Api.Core.DataContracts.Modell;
using Miroto.Pm.Api.Ekonomi.DataContracts.Pris;
using Miroto.Pm.Api.Felhantering;
using Miroto.Pm.Api.NodStruktur.DataContracts;

namespace Miroto.Pm.Api.Ekonomi.DataContracts
{
	/// <summary>
	///     Prisdel
	/// </summary>
	[DataContract( Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1" )]
	public class PrisdelInfo : IObjektEgenskapHämtare
	{
		/// <summary>
		///     Prisdel PrisdelID
		/// </summary>
		[DataMember]
		public long PrisdelId { get; set; }
		/// <summary>
		///     Prisdel Temporär
		/// </summary>
		[DataMember]
		public bool Temporär { get; set; }
		/// <summary>
		///     Prisdel Borttagen
		/// </summary>
		[DataMember]
		public DateTime? Borttagen { get; set; }
		/// <summary>
		///     Prisdel NODID
		/// </summary>
		[DataMember]
		public long? NodId { get; set; }
		/// <summary>
		///     Nod
		/// </summary>
		[DataMember]
		public NodEnkelInfo Nod { get; set; }
		/// <summary>
		///     Prisdeltyp som prisdel tillhör
		/// </summary>
		[DataMember]
		public PrisdelTypInfo Prisdeltyp { get; set; }
		/// <summary>
		///     Prisdel Pris
		/// </summary>
		[DataMember]
		public List<PrisdelPrisInfo> Pris { get; set; }
		/// <summary>
		///     Gällande pris
		/// </summary>
		[DataMember]
		public PrisdelPrisInfo PrisGällande { get; set; }
		/// <summary>
		///     Prisdel Fom
		/// </summary>
		[DataMember]
		public DateTime? Fom { get; set; }
		/// <summary>
		///     Prisdel UträknadFom
		/// </summary>
		[DataMember]
		public DateTime? UträknadFom { get; set; }
		/// <summary>
		///     Prisdel UträknadTom
		/// </summary>
		[DataMember]
		public DateTime? UträknadTom { get; set; }
		/// <summary>
		///     Prisdel Tom
		/// </summary>
		[DataMember]
		public DateTime? Tom { get; set; }
		/// <summary>
		///     Prisdel ÄrAvtalTillägg
		/// </summary>
		[DataMember]
		public bool? ÄrAvtalTillägg { get; set; }
		/// <summary>
		///     Prisdel ÄrObjektTillägg
		/// </summary>
		[DataMember]
		public bool? ÄrObjektTillägg { get; set; }
		/// <summary>
		///     Prisdel ÄrTillägg
		/// </summary>
		[DataMember]
		public bool ÄrTillägg { get; set; }
		/// <summary>
		///     Prisdel ÄrHyra
		/// </summary>
		[DataMember]
		public bool? ÄrHyra { get; set; }
		/// <summary>
		///     Prisdel ÄrEngångsavgift
		/// </summary>
		[DataMember]
		public bool? ÄrEngångsavgift { get; set; }
		/// <summary>
		///     Prisdel UtkastTom
		/// </summary>
		[DataMember]
		public DateTime? UtkastTom { get; set; }
		/// <summary>
		///     Prisdel DebiteringsfriTom
		/// </summary>
		[DataMember]
		public DateTime? DebiteringsfriTom { get; set; }
		/// <summary>
		///     Koppling till beskrivningstext som återfinns på aviseringen, t.ex. hyran i hyresrätt
		/// </summary>
		[DataMember]
		public string AviseringTextMall { get; set; }
		/// <summary>
		///     Prisdel Internnotering
		/// </summary>
		[DataMember]
		public string Internnotering { get; set; }
		/// <summary>
		///     Prisdel Modell
		/// </summary>
		[DataMember]
		public ModellInfo Modell { get; set; }
		/// <summary>
		///     Prisdel Meddelande
		/// </summary>
		[DataMember]
		public List<PrisdelMeddelandeInfo> Meddelande { get; set; }
		/// <summary>
		///     Prisdel Avtal
		/// </summary>
		[DataMember]
		public PrisdelAvtalInfo Avtal { get; set; }
		/// <summary>
		///     Prisdel Index
		/// </summary>
		[DataMember]
		public PrisdelIndexInfo Index { get; set; }
		/// <summary>
		///     Prisdel Felaktig
		/// </summary>
		[DataMember]
		public bool Felaktig { get; set; }
		/// <summary>
		///     Prisdel Felmeddelande
		/// </summary>
		[DataMember]
		public string FelMeddelande { get; set; }
		/// <summary>
		///     Prisdel Varning
		/// </summary>
		[DataMember]
		public bool Varning { get; set; }
		/// <summary>
		///     Prisdel VarningMeddelande
		/// </summary>
		[DataMember]
		public string VarningMeddelande { get; set; }
		/// <summary>
		///     Prisdel Engångsavgift
		/// </summary>
		[DataMember]
		public PrisdelEngångsavgiftInfo Engångsavgift { get; set; }
		/// <summary>
		///     PrisdelEntitetExekveringId
		/// </summary>
		[DataMember]
		public long? PrisdelEntitetExekveringId { get; set; }

		/// <inheritdoc cref="IObjektEgenskapHämtare.Hämta" />
		object IObjektEgenskapHämtare.Hämta( string namn, ModellBeräkningDefinitionKälla källaReferens )
		{
			// The switch compares names with ordinal, case-sensitive matching. Only the two
			// spellings listed for each field resolve: the PascalCase form and the form with a
			// lowercase first letter. Any other casing, such as "FÄLT" or "uträknadfom", falls
			// through to the default branch and throws. Because this is an explicit interface
			// implementation, it is reachable only through an IObjektEgenskapHämtare reference,
			// not on PrisdelInfo directly.
			switch ( namn )
			{
				// "Fält" returns the whole Modell object rather than a single value, so callers
				// must look up nested fields on the returned ModellInfo themselves. If Modell is
				// unset, the caller gets null, not an exception.
				case "Fält":
				case "fält":
					return Modell;
				// UträknadFom is a nullable DateTime, so an unset date comes back as a null
				// object, not as DateTime.MinValue. Callers must handle null before unboxing.
				case "UträknadFom":
				case "uträknadFom":
					return UträknadFom;
				// The same null rule applies to UträknadTom. For an open-ended prisdel without a
				// calculated end date, the caller gets null.
				case "UträknadTom":
				case "uträknadTom":
					return UträknadTom;
				// Any unknown name throws instead of returning null, so a misspelled field in a
				// model definition surfaces as an error. Passing källaReferens ties the error to
				// the definition source that asked for the field, and the message carries
				// PrisdelId to identify the row.
				default:
					throw new ModellBeräkningException(
						källaReferens,
						$"Fältet {namn} är inte definierat för prisdel {PrisdelId}",
						null
					);
			}
		}
	}
}
