/*
 * Pairs one flag with a nested GrafEntitetÄrendeKonfigurationTillträdeInfoNycklar block.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class GrafEntitetÄrendeKonfigurationTillträdeInfo
    {
        /// <summary>
        /// This is a public field, not a property, but it is still serialized under its own name.
        /// </summary>
        [DataMember]
        public bool FrågaOmHusdjur;
        [DataMember]
        public GrafEntitetÄrendeKonfigurationTillträdeInfoNycklar Nycklar { get; set; }
    }
}
