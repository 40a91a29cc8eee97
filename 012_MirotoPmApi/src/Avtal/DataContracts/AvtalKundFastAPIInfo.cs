using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    /// <summary>
    /// Inkluderar detaljer om kund i relation till avtal för fastApi
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class AvtalKundFastAPIInfo
    {
        /// <summary>
        /// Identifierar avtalet i fastApi
        /// </summary>
        [DataMember]
        public string AvtalNr { get; set; }

        /// <summary>
        /// Identifierar avtalsversionen som relaterar till avtal (AvtalNr).
        /// </summary>
        [DataMember]
        public long AvtalVersionId { get; set; }

        /// <summary>
        /// Kundnummer i fastApi
        /// </summary>
        [DataMember]
        public string KundNr { get; set; }

        /// <summary>
        /// Unikt id för koppling av rad. AvtalVersionId + KundFastAPIId är unika i databasen
        /// </summary>
        [DataMember]
        public long KundFastAPIId { get; set; }

        /// <summary>
        /// kategorisering av kund inom fastAPI
        /// </summary>
        [DataMember]
        public string KundKategoriFastAPIId { get; set; }

        /// <summary>
        /// Är huvudkund för avtal i fastAPI.
        /// </summary>
        [DataMember]
        public bool? HuvudKund { get; set; }
    }
}
