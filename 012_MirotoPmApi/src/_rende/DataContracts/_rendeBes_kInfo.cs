namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Besökinformation kopplat till ärende.
    /// </summary>
    [DataContract(Namespace = "http://schemas.pmvendor.example/x1/pm/fastighet/ws/1")]
    public class ÄrendeBesökInfo
    {
        /// <summary>
        /// Ev. noteringar kring husdjur.
        /// </summary>
        [DataMember]
        public string HusdjurNotering { get; set; }
    }
}
