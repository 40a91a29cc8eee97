/*
 * Pairs one ÄrendeInfo with the permission flags sent alongside it, as a single contract object.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
	public class ÄrendeInfoMobil
	{
        /// <summary>
        /// With EmitDefaultValue set to false, a null ärende is left out of the serialized output
        /// rather than written as nil.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
		public ÄrendeInfo ärende { get; set; }

        /// <summary>
        /// Each flag below is omitted when false, so a missing element reads back as false on
        /// deserialization and only true flags appear on the wire.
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
