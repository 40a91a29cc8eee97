/*
 * Avisering section of SparaPrisdelArg, holding SpecifikationTextMall as a ChangeString.
 */
using System.Runtime.Serialization;

using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Ekonomi.DataContracts.Pris
{
	[DataContract(Namespace = Namespaces.Fastighet1)]
	public partial class SparaPrisdelArgAvisering
	{

		[DataMember]
		public ChangeString SpecifikationTextMall {get; set;}

	}
}
