/*
 * Price-list header contracts. SparaPrislistaArg is the save request, HämtaPrislistaListaArg the
 * list request, and PrislistaInfo the returned item. The save request and the info class have the
 * same four members, so a value can be copied field for field between them.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Prislista.DataContracts
{
    [DataContract(Namespace = Constant.MirotoDataNamespace)]
    public class SparaPrislistaArg
    {
        /// <summary>
        /// PrislistaId is nullable, so a save request may leave it unset.
        /// </summary>
        [DataMember]
        public int? PrislistaId { get; set; }
        [DataMember]
        public string Beteckning { get; set; }
        [DataMember]
        public bool KanKopplas { get; set; }
        [DataMember]
        public DateTime? Borttagen { get; set; }
    }

    [DataContract(Namespace = Constant.MirotoDataNamespace)]
    public class HämtaPrislistaListaArg
    {
        /// <summary>
        /// The member name VisaBortaggna is also its serialized element name, so clients must use
        /// this exact spelling.
        /// </summary>
        [DataMember]
        public bool VisaBortaggna { get; set; }
        [DataMember]
        public int? PrislistaId { get; set; }
    }

    [DataContract(Namespace = Constant.MirotoDataNamespace)]
    public class PrislistaInfo
    {
        [DataMember]
        public int? PrislistaId { get; set; }
        [DataMember]
        public string Beteckning { get; set; }
        [DataMember]
        public bool KanKopplas { get; set; }
        [DataMember]
        public DateTime? Borttagen { get; set; }
    }

}
