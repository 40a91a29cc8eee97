/*
 * Request arguments for listing signings. They set the sort key and direction, optional paging, a
 * filter by signing-method names, flags that exclude ongoing, cancelled or finished signings, day
 * limits for finished and cancelled ones, and whether to fetch the definition.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Signering.DataContracts
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class HämtaSigneringEgenListaArg
    {
        [DataMember]
        public HämtaSigneringEgenArgOrdning Ordning { get; set; }
        [DataMember]
        public bool OrdningOmvänt { get; set; }
        [DataMember]
        public int? PagineringFrån { get; set; }
        [DataMember] 
        public int? PagineringAntal { get; set; }
        [DataMember]
        public List<string>? SigneringMetodApiNamnLista { get; set; }
        [DataMember]
        public bool ExkluderaPågående { get; set; }
        [DataMember]
        public bool ExkluderaAvbruten { get; set; }
        [DataMember]
        public bool ExkluderaKlar { get; set; }
        /// <summary>
        /// The initializer makes InkluderaUtgångna true when the object is created with new. All
        /// the other flags start as false.
        /// </summary>
        [DataMember]
        public bool InkluderaUtgångna { get; set; } = true;
        [DataMember]
        public int? AvslutadAntalDagar { get; set; }
        [DataMember]
        public int? AvbrutenAntalDagar { get; set; }
        [DataMember]
        public bool HämtaDefinition { get; set; }
    }
}
