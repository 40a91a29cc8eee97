using System;
using System.Runtime.Serialization;

using Miroto.Pm.Api.Core.DataContracts.Modell;

namespace Miroto.Pm.Api.Ekonomi.DataContracts.Pris
{
	[DataContract(Namespace = Namespaces.Fastighet1)]
	public partial class SparaPrisdelModellResultat
	{

		/// <summary>
		/// Without DataMember this property is not part of the serialized contract.
		/// </summary>
		public Nullable<int> ModellId { get;set; }

	}
}
