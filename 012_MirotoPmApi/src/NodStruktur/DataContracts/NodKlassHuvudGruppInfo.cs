using System.Runtime.Serialization;


namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    /// <summary>
    /// Main group of node classes. EntitetId is a long while Id is an int.
    /// </summary>
    [DataContract(Namespace = "http://schemas.fastighetsdata.example/x1/pm/fastighet/ws/1")]
    public class NodKlassHuvudGruppInfo
    {
        /// <summary>
        /// unik identifierare för posten
        /// </summary>
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Beteckning { get; set; }
        [DataMember]
        public long EntitetId { get; set; }
        [DataMember]
        public string Kod { get; set; }
        [DataMember]
        public bool Borttagen { get; set; }

        /// <summary>
        /// Nullable, so a group may have no node type.
        /// </summary>
        [DataMember]
        public int? NodTypId { get; set; }
    }

    /// <summary>
    /// Only controls whether child nodes come filled in. When it is false, the client fetches the
    /// children itself by NodId.
    /// </summary>
    [DataContract(Namespace = "http://schemas.fastighetsdata.example/x1/pm/fastighet/ws/1")]
    public class NodInfoHierarkiskNavigator
    {
        /// <summary>
        /// Om barnnoderna autoladdas- Om barnnoderna inte automatiskt skapas med data är det upp till klienten att ladda ned från server
        /// (genom att skicka in NodId i ett anrop för att hämta alla NodInfo)
        /// </summary>
        [DataMember]
        public bool ExpanderaBarnAutomatiskt { get; set; }
    }

    /// <summary>
    /// Places a node in a node class from Fom onward. The record has no end date.
    /// </summary>
    [DataContract(Namespace = "http://schemas.fastighetsdata.example/x1/pm/fastighet/ws/1")]
    public class NodNodKlassInfo
    {
        /// <summary>
        /// ID som identifierar placeringen i koppartabellen
        /// </summary>
        [DataMember]
        public long NodNodKlassId { get; set; }
        /// <summary>
        /// The full class info travels with every placement.
        /// </summary>
        [DataMember]
        public NodKlassInfo Klass { get; set; }
        /// <summary>
        /// Datumet som noden är placerad giltig från
        /// </summary>
        [DataMember]
        public System.DateTime Fom { get; set; }
        /// <summary>
        /// Om länken för noden och klassen är borttagen
        /// </summary>
        [DataMember]
        public bool Borttagen { get; set; }
    }

    /// <summary>
    /// Extends NodKlassInfo with the parent class and the unit, so it inherits every member that
    /// NodKlassInfo serializes.
    /// </summary>
    [DataContract(Namespace = "http://schemas.fastighetsdata.example/x1/pm/fastighet/ws/1")]
    public class NodKlassGrunddataInfo : NodKlassInfo
    {
        [DataMember]
        public NodKlassEnkelInfo FörälderNodKlassInfo { get; set; }
        [DataMember]
        public Miroto.Pm.Api.Grund.DataContracts.SortEnhetInfo Enhet { get; set; }
    }
}
