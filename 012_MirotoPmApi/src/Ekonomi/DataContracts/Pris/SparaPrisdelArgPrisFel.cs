using System.Runtime.Serialization;

using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Ekonomi.DataContracts.Pris
{
	[DataContract(Namespace = Namespaces.Fastighet1)]
	public partial class SparaPrisdelArgPrisFel
	{

		/// <summary>
		/// The error message, serialized as part of the contract.
		/// </summary>
		[DataMember]
		public ChangeString Meddelande { get; set; }

	}
}
