using System;
using System.Runtime.Serialization;

using Miroto.Pm.Api.Core.DataContracts.Modell;

namespace Miroto.Pm.Api.Ekonomi.DataContracts.Pris
{
	[DataContract(Namespace = Namespaces.Fastighet1)]
	public partial class SparaPrisdelModellResultat
	{

		/// <summary>
		/// Id of the saved model.
		/// </summary>
		[DataMember]
		public Nullable<int> ModellId { get;set; }

	}
}
