/*
 * Result of saving a prisdel, returning its PrisdelId as a non-nullable Int64.
 */
using System;
using System.Runtime.Serialization;

using Miroto.Pm.Api.Core.DataContracts.Modell;

namespace Miroto.Pm.Api.Ekonomi.DataContracts.Pris
{
	[DataContract(Namespace = Namespaces.Fastighet1)]
	public partial class SparaPrisdelResultat
	{

		[DataMember]
		public Int64 PrisdelId { get; set; }

	}
}
