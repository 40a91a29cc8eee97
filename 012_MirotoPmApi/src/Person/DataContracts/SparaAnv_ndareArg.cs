/*
 * Save request for a user, identified by NodId. Every other field is a Change wrapper or one of
 * the nested argument types NyttLoginArg and LeverantorsPersonArg.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Person.DataContracts
{
    [DataContract(Namespace = Constant.MirotoDataNamespace)]
    public class SparaAnvändareArg
    {
        /// <summary>
        /// NodId is a plain long, so if it is omitted from the message it deserializes as 0.
        /// </summary>
        [DataMember]
        public long NodId { get; set; }
        [DataMember]
        public NyttLoginArg NyttLogIn { get; set; }
        [DataMember]
        public ChangeString AnvändarNamn { get; set; }
        [DataMember]
        public ChangeString TelefonNr { get; set; }
        [DataMember]
        public ChangeString MobilNr { get; set; }
        [DataMember]
        public ChangeString Epost { get; set; }
        [DataMember]
        public ChangeNullableDateTime Fom { get; set; }
        [DataMember]
        public ChangeNullableDateTime Tom { get; set; }
        [DataMember]
        public LeverantorsPersonArg LeverantörsPerson { get; set; }
    }
}
