/*
 * Save argument naming the main entity a row concerns by NodId; a value of 0 is still written.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeRadArgAvserHuvudentitet
    {
        [DataMember] public long NodId { get; set; }
    }
}
