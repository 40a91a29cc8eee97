/*
 * Directions for fetching node links; the data contract serializer writes each value by member
 * name.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.fastighetssystem.example/x1/pm/fastighet/ws/1")]
    public enum HämtaNodLänkRiktning
    {
        [EnumMember]
        Innehåll = 0,
        [EnumMember]
        Tillhör = 1,
        [EnumMember]
        Relationer = 2,
    }
}
