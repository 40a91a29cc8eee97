/*
 * Save argument for the participants of an AllmäntÄrende: an optional ÄrendeId, two string fields,
 * an optional nested SparaAllmäntÄrendeTillfälligKontaktArg and an array of existing
 * ÄrendeDeltagareInfo. Each member is omitted from the output when null.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.Ärende.DataContracts;
using Miroto.Pm.Api.Ekonomi.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = Pm.Konstant.WsNamespace)]
	public class SparaAllmäntÄrendeDeltagareArg : IExtensibleDataObject
	{
		[DataMember(EmitDefaultValue = false)]
		public long? ÄrendeId { get; set; } 

		[DataMember(EmitDefaultValue = false)]
		public string AnmälareBefintligAnvändareString { get; set; } 

		/// <summary>
		/// The nested contact contract carries its own extension data, so unknown elements inside
		/// it are preserved separately from this object's.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public SparaAllmäntÄrendeTillfälligKontaktArg TillfälligKontaktArg { get; set; } 
		[DataMember(EmitDefaultValue = false)]
		public ÄrendeDeltagareInfo[] BefintligDeltagareLista { get; set; } 

		[DataMember(EmitDefaultValue = false)]
		public string HandläggareString { get; set; } 

		/// <summary>
		/// Holds elements this contract does not define, so a round trip through this type does not
		/// drop them.
		/// </summary>
		System.Runtime.Serialization.ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
	}
}
