/*
 * Records one saved signature of a signing party. It holds its own id, creation and removal times,
 * the owning party's id, the signature type, and the text, definition and name captured when
 * signing.
 */
using System;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.Aktör.DataContracts;
using Miroto.Pm.Api.Core.DataContracts.Modell;
using Newtonsoft.Json;
using Miroto.Pm.Api.PortalApi.DataContracts;

namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SigneringSignatur
    {
        [DataMember]
        public long SigneringSignaturId { get; set; }

        [DataMember]
        public DateTime? Borttagen { get; set; }

        /// <summary>
        /// A non-nullable DateTime, so an unset value arrives as DateTime.MinValue rather than
        /// null.
        /// </summary>
        [DataMember]
        public DateTime Skapad { get; set; }

        /// <summary>
        /// Links back to the owning party by id only, not by object reference.
        /// </summary>
        [DataMember]
        public long SigneringPartId { get; set; }

        [DataMember]
        public SigneringSignaturTyp Typ { get; set; }

        [DataMember]
        public string PresentationText { get; set; }


        [DataMember]
        public string Definition { get; set; }


        [DataMember]
        public string Namn { get; set; }


    }

}
