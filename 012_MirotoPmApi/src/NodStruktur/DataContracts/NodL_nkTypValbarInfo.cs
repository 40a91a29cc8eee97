using System.Runtime.Serialization;


namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    /// <summary>
    /// Ange vilken som nodtyp kan skapa länkar med vilka länktyper
    /// </summary>
    [DataContract(Namespace = "http://schemas.fastighetsdata.example/x1/pm/fastighet/ws/1")]
    public class NodLänkTypValbarInfo
    {
        /// <summary>
        /// Nodtypen som länken bildas från om <see cref="KanVaraFrånNod"/> är true
        /// </summary>
        [DataMember]
        public short NodTypId { get; set; }

        /// <summary>
        /// Om nodtypen kan vara den som länken bildas från
        /// </summary>
        [DataMember]
        public bool KanVaraFrånNod { get; set; }

        /// <summary>
        /// Om nodtypen kan vara den som länken bildas mot
        /// </summary>
        [DataMember]
        public bool KanVaraTillNod { get; set; }

        /// <summary>
        /// Vilken länktyp som ska vara tillgänglig för nodtypen
        /// </summary>
        [DataMember]
        public short NodLänkTypId { get; set; }

        /// <summary>
        /// Marks the selectable link type as removed.
        /// </summary>
        [DataMember]
        public bool Borttagen { get; set; }

        /// <summary>
        /// Identifies this record.
        /// </summary>
        [DataMember]
        public int Id { get; set; }
    }

    /// <summary>
    /// The create and change data travel in separate nested members. SparaNodKlassValbarArgSkapa
    /// has no members of its own.
    /// </summary>
    [DataContract(Namespace = "http://schemas.fastighetsdata.example/x1/pm/fastighet/ws/1")]
    public class SparaNodKlassValbarArg
    {
        [DataMember]
        public SparaNodKlassValbarArgSkapa SkapaNodKlassValbar { get; set; }

        [DataMember]
        public SparaNodKlassValbarArgÄndra ÄndraNodKlassValbar { get; set; }

        /// <summary>
        /// The element name is lower-case nodKlassId, unlike the other members of this contract.
        /// </summary>
        [DataMember]
        public int nodKlassId { get; set; }

        /// <summary>
        /// Vilken nodstruktur som ska gälla
        /// </summary>
        [DataMember]
        public short? OmFörälderNodStrukturId { get; set; }

        /// <summary>
        /// Kan skicka in antingen OmFörälderNodKlassId eller OmFörälderNodKlassGruppId. (Bada kan inte skickas in)
        /// </summary>
        [DataMember]
        public int? OmFörälderNodKlassId { get; set; }

        /// <summary>
        /// Kan skicka in antingen OmFörälderNodKlassId eller OmFörälderNodKlassGruppId. (Bada kan inte skickas in)
        /// </summary>
        [DataMember]
        public int? OmFörälderNodKlassGruppId { get; set; }

        /// <summary>
        /// Om den valbara är exkluderande (viss nod/noder får inte placeras under angiven nodklass)
        /// </summary>
        [DataMember]
        public bool Exkluderande { get; set; }

        /// <summary>
        /// Ska ta bort?
        /// </summary>
        [DataMember]
        public Grund.DataContracts.ChangeBool Borttagen { get; set; }
        /// <summary>
        /// Vilken nodtyp som ska kollas i föräldern
        /// </summary>
        [DataMember]
        public short? OmFörälderNodTypId { get; set; }
        /// <summary>
        /// Hur många nivåer uppåt i hierarkin som ska kollas efter nodtypen
        /// </summary>
        [DataMember]
        public byte? OmFörälderMaxNivåerUppåt { get; set; }
    }

    /// <summary>
    /// This class has no members, so only whether it is null or present carries any information.
    /// </summary>
    public class SparaNodKlassValbarArgSkapa
    {
    }

    /// <summary>
    /// This class has no DataContract attribute, so its public properties are serialized whether or
    /// not they carry DataMember.
    /// </summary>
    public class SparaNodKlassValbarArgÄndra
    {
        [DataMember]
        public int NodKlassValbarId { get; set; }
    }
}
