namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System;
    using System.Runtime.Serialization;


    /// <summary>
    /// Dataobjekt.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class HämtaÄrendeFörKundArg : HämtaÄrendeArgBase
    {
        /// <inheritdoc />
        [DataMember]
        public long AktörId { get; set; }

        /// <inheritdoc />
        [DataMember]
        public bool HämtaÄrendeBorttagna { get; set; }

        /// <inheritdoc />
        [DataMember]
        public bool HämtaÄrendeUtkast { get; set; }

        /// <inheritdoc />
        [DataMember]
        public bool? HämtaKopplingAktiv { get; set; }

        /// <inheritdoc />
        [DataMember]
        public bool? HämtaKopplingAvslutad { get; set; }

        /// <inheritdoc />
        [DataMember]
        public DateTime? HämtaKopplingAvslutadEfter { get; set; }

        /// <summary>
        /// Hämtar eller sätter klassgruppen av ärende.
        /// </summary>
        [DataMember]
        public string ÄrendeNodKlassGrupp { get; set; }
    }
}
