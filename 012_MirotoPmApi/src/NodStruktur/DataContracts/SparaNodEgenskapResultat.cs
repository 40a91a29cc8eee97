/*
 * Result of saving a node property, carrying the property id as an int.
 */
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.fastighetsdata.example/x1/pm/fastighet/ws/1")]
    public class SparaNodEgenskapResultat
    {
        [DataMember]
        public int EgenskapId { get; set; }
    }
}
