using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
    /// <summary>
    /// Signature type. ApiNamn selects the signing method.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SigneringSignaturTyp
    {
        /// <summary>
        /// Primärnyckel
        /// </summary>
        [DataMember]
        public int SigneringSignaturTypId { get; set; }


        /// <summary>
        /// A non-null value marks the type as removed.
        /// </summary>
        [DataMember]
        public DateTime? Borttagen { get; set; }

        /// <summary>
        /// Beteckning
        /// </summary>
        [DataMember]
        public string Beteckning { get; set; }


        /// <summary>
        /// Referensnamn
        /// </summary>
        [DataMember]
        public string Referensnamn { get; set; }

        /// <summary>
        /// ApiNamn t.ex SMS, BankIdSign, BankIdAuth,Karta, Fil, Skrift, Signeringsspår
        /// </summary>
        [DataMember]
        public string ApiNamn { get; set; }

        /// <summary>
        /// True when the signature is stored as a file rather than as text.
        /// </summary>
        [DataMember]
        public bool ÄrFil { get; set; }

        /// <summary>
        /// Visar om man kan använda posten som extern signaturtyp. T.ex tecknad blyerts kan inte användas som extern roll.
        /// </summary>
        [DataMember]
        public bool KanAnvändasAvExternRoll { get; set; }
        /// <summary>
        /// Visar om signatur typen kräver att aktören signerat digitalt
        /// </summary>
        [DataMember]
        public bool KrävAktörDigitalSignering { get; set; }

    }
}
