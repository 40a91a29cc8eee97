/*
 * Ten boolean permission flags serialized for a mobile client under the WsNamespace contract
 * namespace. Member names are lower-case, and the serializer uses the property names as written
 * for the element names.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.Ärende.DataContracts;
using Miroto.Pm.Api.Ekonomi.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = Pm.Konstant.WsNamespace)]
	public class ÄrendeRättigheterMobil
	{
		/// <summary>
		/// EmitDefaultValue = false on every flag means only flags set to true are written. An
		/// instance with just kanVisaBesiktning true serializes one element, and a reader treats
		/// each missing flag as false.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public bool kanHantera { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public bool kanAdministrera { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public bool kanHanteraBesiktning { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public bool kanAdministreraBesiktning { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public bool kanVisaBesiktning { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public bool kanHanteraAllmant { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public bool kanSvaraKundKommunikation { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public bool kanVisaKommunikation { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public bool kanHanteraKommunikation { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public bool kanAdministreraKommunikation { get; set; }
	}
}
