/*
 * Describes one signing procedure offered to a party: the signature type it uses, the role it
 * belongs to, a removal timestamp and a set of independent permission flags. The flags come in
 * Får/Kan pairs, plus TillåtSparaSignatur flags for saving under one's own or another user's name.
 * Aktiv is kept apart from Borttagen.
 */
using System;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.Aktör.DataContracts;
using Miroto.Pm.Api.Core.DataContracts.Modell;
using Miroto.Pm.Api.PortalApi.DataContracts;
using Miroto.Common.Errors;
using Newtonsoft.Json;

namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SigneringPartFörfarande
    {
        [DataMember]
        public long? SigneringPartSignaturFörfarandeId { get; set; }

        [DataMember]
        public SigneringSignaturTyp SigneringSignaturTyp { get; set; }

        [DataMember]
        public SigneringRollTyp RollTyp { get; set; }

        [DataMember]
        public DateTime? Borttagen { get; set; }

        /// <summary>
        /// Each flag is a plain bool defaulting to false, so a procedure sent without these members
        /// grants nothing.
        /// </summary>
        [DataMember]
        public bool FårSparaSignatur { get; set; }

        [DataMember]
        public bool KanSparaSignatur { get; set; }

        [DataMember]
        public bool FårSparaSignaturSomPart { get; set; }

        [DataMember]
        public bool KanSparaSignaturSomPart { get; set; }

        /// <summary>
        /// Visar om det går att spara en signatur i egen eller i annan användares namn
        /// </summary>
        [DataMember]
        public bool TillåtSparaSignaturEgenAnvändare { get; set; }


        /// <summary>
        /// Independent of TillåtSparaSignaturEgenAnvändare, so any combination of the two flags can
        /// be sent.
        /// </summary>
        [DataMember]
        public bool TillåtSparaSignaturAnnanAnvändare { get; set; }

        /// <summary>
        /// Kept separate from Borttagen, so an entry can be inactive without having a removal time.
        /// </summary>
        [DataMember]
        public bool Aktiv { get; set; }


    }
}
