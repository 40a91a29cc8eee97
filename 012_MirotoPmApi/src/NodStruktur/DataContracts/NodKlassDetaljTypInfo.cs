/*
 * Carries a node class detail type through the service contract as an id, a name and a code, and
 * shows itself by its name when it is turned into text.
 */
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    /// <summary>
    /// <para xml:lang="sv-SE">Information om en nod/utrymmes detaljklass.</para>
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class NodKlassDetaljTypInfo
    {
        /// <summary>
        /// Returns Beteckning as it stands, so the result is null whenever that member was never
        /// set.
        /// </summary>
        public override string ToString()
        {
            return Beteckning;
        }

        [DataMember]
        public int NodKlassDetaljTypId { get; set; }

        [DataMember]
        public string Beteckning { get; set; }

        [DataMember]
        public string Kod { get; set; }
    }
}
