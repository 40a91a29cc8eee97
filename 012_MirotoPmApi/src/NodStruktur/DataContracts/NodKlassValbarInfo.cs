using System.Runtime.Serialization;


namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    /// <summary>
    /// Read-side counterpart to SparaNodKlassValbarArg, carrying the same parent conditions. Here
    /// Borttagen is a plain bool rather than a ChangeBool, and the record id is included.
    /// </summary>
    [DataContract(Namespace = "http://schemas.fastighetsdata.example/x1/pm/fastighet/ws/1")]
    public class NodKlassValbarInfo
    {
        /// <summary>
        /// ID som unikt identifierar denna post
        /// </summary>
        [DataMember]
        public int NodKlassValbarId { get; set; }

        /// <summary>
        /// Om denna post är markerad som borttagen
        /// </summary>
        [DataMember]
        public bool Borttagen { get; set; }

        /// <summary>
        /// Id för NodKlassen som har angjorts som möjlig placering av noden under
        /// </summary>
        [DataMember]
        public int NodKlassId { get; set; }

        /// <summary>
        /// Vilken nodstruktur som ska gälla
        /// </summary>
        [DataMember]
        public short? OmFörälderNodStrukturId { get; set; }

        /// <summary>
        /// Eventuell förälder till noden som det nu arbetas med
        /// </summary>
        [DataMember]
        public int? OmFörälderNodKlassId { get; set; }

        /// <summary>
        /// Eventuell förälder till noden som det nu arbetas med, nodklassgruppens id som tillåtna nodklasser avser
        /// </summary>
        [DataMember]
        public int? OmFörälderNodKlassGruppId { get; set; }

        /// <summary>
        /// Flagga för att indikera om man kan skapa en nod som INTE ska ligga under den angivna nodklassen
        /// </summary>
        [DataMember]
        public bool Exkluderande { get; set; }

        /// <summary>
        /// Vilken nodtyp som ska vara förälder
        /// </summary>
        [DataMember]
        public short? OmFörälderNodTypId { get; set; }
        
        /// <summary>
        /// Hur många nivåer uppåt i hierarkin som ska sökas efter en förälder med nodtypen
        /// </summary>
        [DataMember]
        public byte? OmFörälderMaxNivåerUppåt { get; set; }
    }
}
