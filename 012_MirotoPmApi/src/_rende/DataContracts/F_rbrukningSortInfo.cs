/*
 * Serializable pair of an int Id and a Beteckning string. An unset Id is written as 0, and a
 * missing Beteckning is written as null.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class FörbrukningSortInfo
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Beteckning { get; set; }
    }
}
