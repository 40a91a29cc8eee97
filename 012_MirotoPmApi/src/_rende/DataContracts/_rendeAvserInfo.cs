namespace Miroto.Pm.Api.Ärende.DataContracts {
    using System.Runtime.Serialization;


    /// <summary>
    /// Ärende Avser.
    /// </summary>
    [DataContract(Namespace = Ws.Konstanter.WsNamnrymd)]
    public class ÄrendeAvserInfo
    {
        
        /// <summary>
        /// Avserid
        /// </summary>
        [DataMember]
        public long Id
        {
            get;
            set;
        }

        /// <summary>
        /// Hämta eller sätt NODid.
        /// </summary>
        [DataMember]
        public long? NodId
        {
            // Nullable, so a target need not point at a node.
            get;
            set;
        }

        /// <summary>
        /// Huvudentitet.
        /// </summary>
        [DataMember]
        public ÄrendeAvserHuvudentitetInfo Huvudentitet
        {
            get;
            set;
        }

        /// <summary>
        /// Adress.
        /// </summary>
        [DataMember]
        public ÄrendeAvserAdressInfo Adress
        {
            get;
            set;
        }

        /// <summary>
        /// Avtal.
        /// </summary>
        [DataMember]
        public ÄrendeAvtalVersionInfo AvtalVersion
        {
            // The current, next and previous agreement versions are separate members; any of them
            // may be null.
            get;
            set;
        }

        /// <summary>
        /// Nästa avtal.
        /// </summary>
        [DataMember]
        public ÄrendeAvtalVersionInfo NästaAvtalVersion
        {
            get;
            set;
        }

        /// <summary>
        /// Tidigare avtal.
        /// </summary>
        [DataMember]
        public ÄrendeAvtalVersionInfo FöregåendeAvtalVersion
        {
            get;
            set;
        }

        /// <summary>
        /// Sökväg.
        /// </summary>
        [DataMember]
        public string Sökväg
        {
            get;
            set;
        }

        /// <summary>
        /// Nod och klass.
        /// </summary>
        [DataMember]
        public ÄrendeAvserNodStigDelInfo[] Nodstig
        {
            // Ordered list of node and class pairs; SparaÄrendeArgAvser.SkapaFrån only builds a
            // node when this is not null.
            get;
            set;
        }

        /// <summary>
        /// Nyckelvärden.
        /// </summary>
        [DataMember]
        public ÄrendeNycklar Nycklar
        {
            get;
            set;
        }
    }
}
