/*
 * Request contracts for a person's login and supplier-person settings, serialized in the Miroto
 * data namespace. NyttLoginArg and LeverantorsPersonArg hold one Change wrapper from
 * Grund.DataContracts per editable field instead of a plain value. LeverantorsPersonArg also nests
 * LeverantorsPersonArgSkapa and LeverantorsPersonArgÄndra, which carry the ids for creating or
 * changing the supplier person. SparaAnvändareArg in the same namespace holds NyttLoginArg and
 * LeverantorsPersonArg.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Person.DataContracts
{
    [DataContract(Namespace = Constant.MirotoDataNamespace)]
    public class LeverantorsPersonArgSkapa
    {
        [DataMember]
        public long? FörälderNodId { get; set; }

        /// <summary>
        /// This is a plain long, unlike the nullable FörälderNodId above, so a message that omits
        /// it deserializes as 0.
        /// </summary>
        [DataMember]
        public long ÅtkomstkontrollFrånNodId { get; set; }
    }
    [DataContract(Namespace = Constant.MirotoDataNamespace)]
    public class LeverantorsPersonArgÄndra
    {
        /// <summary>
        /// This is a non-nullable long, so it reads as 0 when the element is absent.
        /// </summary>
        [DataMember]
        public long Id { get; set; }
    }
    [DataContract(Namespace = Constant.MirotoDataNamespace)]
    public class NyttLoginArg
    {
        [DataMember] public Grund.DataContracts.ChangeBool NyttLogin { get; set; }

        /// <summary>
        /// AktiveringsEpost uses a nullable-bool wrapper, while NyttLogin and MåsteÄndraLösenord
        /// use plain bool wrappers, so only this flag can carry a null value.
        /// </summary>
        [DataMember] public Grund.DataContracts.ChangeNullableBool AktiveringsEpost { get; set; }

        [DataMember] public Grund.DataContracts.ChangeString Lösenord { get; set; }

        [DataMember] public Grund.DataContracts.ChangeBool MåsteÄndraLösenord { get; set; }

        [DataMember] public Grund.DataContracts.ChangeString Roll { get; set; }
    }
    [DataContract(Namespace = Constant.MirotoDataNamespace)]
    public class LeverantorsPersonArg
    {
        [DataMember]
        public Miroto.Pm.Api.Grund.DataContracts.ChangeNullableInt LeverantörsAdressId { get; set; }
        [DataMember]
        public Miroto.Pm.Api.Grund.DataContracts.ChangeNullableBool Administratör { get; set; }
        [DataMember]
        public Miroto.Pm.Api.Grund.DataContracts.ChangeBool Notifiera { get; set; }
        [DataMember]
        public Miroto.Pm.Api.Grund.DataContracts.ChangeBool ValbarÄrende { get; set; }
        [DataMember]
        public Miroto.Pm.Api.Grund.DataContracts.ChangeNullableDateTime Fom { get; set; }
        [DataMember]
        public Miroto.Pm.Api.Grund.DataContracts.ChangeNullableDateTime Tom { get; set; }
        [DataMember]
        public Miroto.Pm.Api.Grund.DataContracts.ChangeNullableDateTime Borttagen { get; set; }
        /// <summary>
        /// SkapaLeverantörsPerson and ÄndraLeverantörsPerson are independent members. Nothing in
        /// this contract stops a caller from setting both or neither.
        /// </summary>
        [DataMember]
        public LeverantorsPersonArgSkapa SkapaLeverantörsPerson { get; set; }
        [DataMember]
        public LeverantorsPersonArgÄndra ÄndraLeverantörsPerson { get; set; }
    }
}
