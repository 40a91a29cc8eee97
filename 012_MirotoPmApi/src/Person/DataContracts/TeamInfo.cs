/*
 * Team description in the Miroto data namespace, with Deltagare as an array of linked nodes. Every
 * member is marked EmitDefaultValue = false.
 */
using System;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.NodStruktur.DataContracts;

namespace Miroto.Pm.Api.Person.DataContracts
{
    [DataContract(Namespace = Constant.MirotoDataNamespace)]
    public class TeamInfo
    {
        [DataMember(EmitDefaultValue = false)]
        public long TeamId { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public string Beteckning { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public DateTime Fom { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public DateTime Tom { get; set; }
        /// <summary>
        /// Because defaults are not emitted, a false Borttagen, a zero TeamId or a default Fom or
        /// Tom is left out of the output, and readers see the type defaults.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public bool Borttagen { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public NodLänkNodEnkelInfo[] Deltagare { get; set; }
    }
}
