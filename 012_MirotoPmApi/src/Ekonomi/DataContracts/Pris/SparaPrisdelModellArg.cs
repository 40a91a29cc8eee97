/*
 * Request pairing a SparaModellArg with a SparaPrisdelArg, even though SparaPrisdelArg also
 * carries its own Modell member.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Core.DataContracts.Modell;

namespace Miroto.Pm.Api.Ekonomi.DataContracts.Pris
{
	[DataContract(Namespace = Namespaces.Fastighet1)]
	public partial class SparaPrisdelModellArg
	{

		[DataMember]
		public SparaModellArg Modell { get; set; }

		[DataMember]
		public SparaPrisdelArg Prisdel { get; set; }

	}
}
