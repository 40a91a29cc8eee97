/*
 * Groups optional blocks of node object data, each its own contract type such as
 * NodInfoDataObjektStatus or NodInfoDataObjektStorlek. It also holds Skyltnummer and a list of
 * AvtalVersion entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class NodInfoDataObjekt
    {
        /// <summary>
        /// EmitDefaultValue is false on every member, so any member that is null is left out of the
        /// message. A response then carries only the blocks that were filled in.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string Skyltnummer { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public NodInfoDataObjektStatus ObjektStatus { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public NodInfoDataObjektStorlek ObjektStorlek { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public NodInfoDataObjektIngår ObjektIngår { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public NodInfoDataExterntUthyrningSystem Uthyrning { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public List<NodInfoDataObjektAvtalVersion> AvtalVersion { get; set; }
    }
}
