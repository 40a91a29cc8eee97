using System.ServiceModel;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    /// <summary>
    /// <para xml:lang="sv-SE">De NodKlasser som finns till förfogande för en viss nod/utrymme.</para>
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class NodNavigeringGruppNodKlassInfo
    {
        /// <summary>
        /// Nullable, so a group may come back without an id; NodKlasser may be null as well as
        /// empty.
        /// </summary>
        [DataMember]
        public int? NodNavigeringGruppId { get; set; }

        [DataMember]
        public string Beteckning { get; set; }

        [DataMember]
        public NodKlassFörAnvändningInfo[] NodKlasser { get; set; }
    }
}
