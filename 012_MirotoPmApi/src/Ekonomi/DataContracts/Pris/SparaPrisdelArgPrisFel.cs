using System.Runtime.Serialization;

using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Ekonomi.DataContracts.Pris
{
	[DataContract(Namespace = Namespaces.Fastighet1)]
	public partial class SparaPrisdelArgPrisFel
	{

		/// <summary>
		/// Without DataMember this property is not part of the serialized contract.
		/// </summary>
		public ChangeString Meddelande { get; set; }

	}
}
