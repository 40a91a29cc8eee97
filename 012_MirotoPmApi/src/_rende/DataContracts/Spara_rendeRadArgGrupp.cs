/*
 * Save argument for a row group that holds only an optional KällaNodKlassId.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]

    public class SparaÄrendeRadArgGrupp
    {
        [DataMember] public int? KällaNodKlassId { get; set; }
    }
}
