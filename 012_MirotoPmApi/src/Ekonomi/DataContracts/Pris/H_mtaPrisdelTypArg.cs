/*
 * Options for fetching a prisdel type; only the HämtaModell flag.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ekonomi.DataContracts.Pris
{
	[DataContract(Namespace = Namespaces.Fastighet1)]
	public partial class HämtaPrisdelTypArg
	{

		[DataMember]
		public Boolean HämtaModell { get; set; }

	}
}
