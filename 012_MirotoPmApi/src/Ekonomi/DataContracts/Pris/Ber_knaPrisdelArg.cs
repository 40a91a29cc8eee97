/*
 * Request for a prisdel calculation. Uppdrag lists the prisdels to price. The other members are
 * settings shared by all of them: an optional simulated prisdel type and Fom/Tom range, flags for
 * generating avtal and avisering text, and Modell entries keyed by int.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

using Miroto.Pm.Api.Core.DataContracts.Modell;

namespace Miroto.Pm.Api.Ekonomi.DataContracts.Pris
{
	[DataContract(Namespace = Namespaces.Fastighet1)]
	public partial class BeräknaPrisdelArg : IExtensibleDataObject
	{
		public BeräknaPrisdelArg(params BeräknaPrisdelUppdragArg[] uppdrag)
		{
			// With no arguments Uppdrag becomes an empty list, and an explicit null array makes
			// ToList throw ArgumentNullException. DataContractSerializer skips constructors, so a
			// deserialized Uppdrag comes only from the payload.
			Uppdrag = uppdrag.ToList();
		}

		[DataMember]
		public List<BeräknaPrisdelUppdragArg> Uppdrag { get; set; }

		[DataMember]
		public Nullable<Int32> SimuleraPrisdelTypId { get; set; }

		[DataMember]
		public DateTime? SimuleraFom { get; set; }

		[DataMember]
		public DateTime? SimuleraTom { get; set; }

		[DataMember]
		public Boolean GenereraAvtalstext { get; set; }

		[DataMember]
		public Boolean GenereraAviseringText { get; set; }

		[DataMember]
		public Dictionary<int, BeräknaModellArgModell> Modell { get; set; }
		/// <summary>
		/// Holds incoming members this contract does not declare, so they survive a read and
		/// rewrite.
		/// </summary>
		ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }

	}
}
