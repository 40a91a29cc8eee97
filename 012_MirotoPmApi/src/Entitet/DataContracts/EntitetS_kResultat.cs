/*
 * Search response that bundles result rows, filter types, errors, an optional message and the
 * selected filter type. It also holds a total count as a long, plus two flags that qualify that
 * count. Each array may be null or empty, since nothing here initialises them.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Entitet.DataContracts
{
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class EntitetSökResultat
	{
		[DataMember]
		public EntitetSökResultatRad[] Rader { get; set; }

		[DataMember]
		public EntitetSökFiltertyp[] Filtertyper { get; set; }

		[DataMember]
		public EntitetSökFel[] Fel { get; set; }

		[DataMember]
		public EntitetSökMeddelande Meddelande { get; set; }

		[DataMember]
		public string ValdFiltertyp { get; set; }

		/// <summary>
		/// A long, so the count is not limited by the length of Rader; it can exceed the number of
		/// rows actually returned.
		/// </summary>
		[DataMember]
		public long Antal { get; set; }

		[DataMember]
		public bool AntalÄrFlerÄn { get; set; }

		[DataMember]
		public bool AntalÄrApproximation { get; set; }
	}
}
