/*
 * Carries an array of ÄrendeInfo together with the permission flags that go with that list.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json.Linq;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
	public class ÄrendeListaAktörMobilInfo
	{
        /// <summary>
        /// A null lista is left out of the output rather than sent as an empty array, so a reader
        /// gets null back.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ÄrendeInfo[] lista { get; set; }

        /// <summary>
        /// As with lista, false flags are skipped when serializing and read back as false.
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
    }
}
