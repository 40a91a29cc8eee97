/*
 * Avtal section of SparaPrisdelArg with three separate ChangeString members, TextMall, Text and
 * TextTillägg, so each can be set on its own.
 */
using System.Runtime.Serialization;

using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Ekonomi.DataContracts.Pris
{
	[DataContract(Namespace = Namespaces.Fastighet1)]
	public partial class SparaPrisdelArgAvtal
	{

		[DataMember]
		public ChangeString TextMall {get; set;}

		[DataMember]
		public ChangeString Text {get; set;}

		[DataMember]
		public ChangeString TextTillägg {get; set;}

	}
}
