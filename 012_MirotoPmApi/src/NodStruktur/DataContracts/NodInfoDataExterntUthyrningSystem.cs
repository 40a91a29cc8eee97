/*
 * Holds a single flag and is nested in NodInfoDataObjekt as its Uthyrning member.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class NodInfoDataExterntUthyrningSystem
    {
        [DataMember]
        public bool VisaÖvrigInfoVidFelanmälan { get; set; }
    }
}
