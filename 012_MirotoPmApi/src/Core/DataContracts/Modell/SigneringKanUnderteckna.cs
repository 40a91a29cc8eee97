/*
 * Answers whether signing is allowed, pairing the yes/no verdict with a text reason for a refusal.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SigneringKanUnderteckna
    {
        [DataMember]
        public bool KanUnderteckna { get; set; }

        [DataMember]
        public string AvslagAnledning { get; set; }
    }
}
