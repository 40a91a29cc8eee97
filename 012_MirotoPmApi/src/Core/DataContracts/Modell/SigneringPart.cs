/*
 * Describes one party in a signing as a flat serializable contract. The acting party is referenced
 * by AktörId and copied out into display fields such as name, official number, customer number,
 * email and mobile. The party also carries its signatures and its allowed signing procedures as
 * nested lists. Parties can be grouped under a main party through an id link and a flag.
 */
using System;
using Miroto.Common.Errors;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.Aktör.DataContracts;
using Miroto.Pm.Api.Core.DataContracts.Modell;
using System.Collections.Generic;
using Miroto.Pm.Api.PortalApi.DataContracts;

namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SigneringPart
    {
        [DataMember]
        public long? SigneringPartId { get; set; }

        [DataMember]
        public DateTime? SigneringKlar { get; set; }

        [DataMember]
        public bool Kontaktperson { get; set; }

        /// <summary>
        /// A non-nullable long, so an unset party id arrives as 0 rather than null.
        /// </summary>
        [DataMember]
        public long AktörId { get; set; }

        /// <summary>
        /// The attribute only silences the CA1720 analysis rule for this member and does not affect
        /// serialization.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string")]
        [DataMember]
        public string AktörPresentationUrl { get; set; }

        [DataMember]
        public AktörNummerTypInfo AktörOfficielltNummerTyp { get; set; }


        [DataMember]
        public string AktörOfficielltNummer { get; set; }

        [DataMember]
        public string AktörNamn { get; set; }


        [DataMember]
        public string AktörEfternamn { get; set; }

        [DataMember]
        public bool AktörDigitalSignering { get; set; }

        [DataMember]
        public string AktörKundNr { get; set; }


        /// <summary>
        /// Neither list is initialized in this type, so a new or deserialized instance can hold
        /// null here; check before iterating.
        /// </summary>
        [DataMember]
        public List<SigneringSignatur> Signatur { get; set; }

        [DataMember]
        public List<SigneringPartFörfarande> Förfarande { get; set; }


        [DataMember]
        public string AktörEpost { get; set; }

        [DataMember]
        public DateTime? AktörEpostSenastÄndrad { get; set; }

        [DataMember]
        public string AktörMobil { get; set; }

        [DataMember]
        public DateTime? AktörMobilSenastÄndrad { get; set; }

        /// <summary>
        /// Nullable booleans give three states, so null means "not known" and is not the same as
        /// false.
        /// </summary>
        [DataMember]
        public bool? AktörÄrOrganisation { get; set; }

        [DataMember]
        public bool? AktörÄrIntern { get; set; }


        /// <summary>
        /// The id link and the ÄrHuvudSigneringPart flag are separate members, and nothing in this
        /// type keeps them consistent.
        /// </summary>
        [DataMember]
        public long? HuvudSigneringPartId { get; set; }

        [DataMember]
        public bool ÄrHuvudSigneringPart { get; set; }

        [DataMember]
        public string NotifieringÄmne { get; set; }

        [DataMember]
        public string NotifieringText { get; set; }
    }
}
