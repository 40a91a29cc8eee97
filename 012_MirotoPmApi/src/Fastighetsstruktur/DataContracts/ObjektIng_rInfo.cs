using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Fastighetsstruktur.DataContracts
{
    /// <summary>
    /// Information om objektets sammansättning.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ObjektIngårInfo
    {
        /// <summary>
        /// Id is an int here while ObjektId and UtrymmeId are long, so values must fit the 32-bit
        /// range.
        /// </summary>
        [DataMember]
        public int Id { get; set; }

        /// <summary>
        /// Identitet i Objektstrukturen.
        /// </summary>
        [DataMember]
        public long? ObjektId { get; set; }

        /// <summary>
        /// UtrymmeId and ObjektId are both nullable, so either one may be unset.
        /// </summary>
        [DataMember]
        public long? UtrymmeId { get; set; }

        /// <summary>
        /// Typ av sammansättning.
        /// Enums.DEPENDENT_ENTITY.Objekt.ObjektIngårType.enum
        /// </summary>
        [DataMember]
        public int ObjektIngårTypId { get; set; }

        /// <summary>
        /// Obsolete vi ska inte längre använda denna utan använda DependentEntites istället. 
        /// </summary>
        [DataMember]
        public long? ObjektdelId { get; set; }

        /// <summary>
        /// Obsolete vi ska inte längre använda denna utan använda DependentEntities istället. 
        /// </summary>
        [DataMember]
        public string Objektdel { get; set; }

        /// <summary>
        /// Fom is required; Tom is open-ended when null.
        /// </summary>
        [DataMember]
        public DateTime Fom { get; set; }

        [DataMember]
        public DateTime? Tom { get; set; }

        /// <summary>
        /// Borttagen is nullable. A non-null value is a removal timestamp and sits apart from the
        /// Fom/Tom interval.
        /// </summary>
        [DataMember]
        public DateTime? Borttagen { get; set; }

        /// <summary>
        /// Sammansatt beteckning, konstrueras dynamiskt på serverside, inget huvudfält i databasen
        /// </summary>
        [DataMember]
        public string Beteckning { get; set; }        
    }
}
