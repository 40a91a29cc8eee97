/*
 * One calculation job inside BeräknaPrisdelArg: the PrisdelId to price, an optional NodId, field
 * values keyed by string, a starting brytpunkt and a list of further brytpunkter.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Core.DataContracts.Modell;

namespace Miroto.Pm.Api.Ekonomi.DataContracts.Pris
{
	[DataContract(Namespace = Namespaces.Fastighet1)]
	public partial class BeräknaPrisdelUppdragArg
	{

		[DataMember]
		public Int64 PrisdelId { get; set; }

		[DataMember]
		public Int64? NodId { get; set; }

		[DataMember]
		public Dictionary<String, BeräknaModellArgFält> Fält { get; set; }

		[DataMember]
		public BeräknaModellBrytpunkt BeräknaBrytpunktFom { get; set; }

		[DataMember]
		public List<BeräknaModellBrytpunkt> BeräknaBrytpunkter { get; set; }

	}
}
