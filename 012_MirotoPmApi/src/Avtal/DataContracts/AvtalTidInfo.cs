using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    /// <summary>
    /// The Id is an int, while most other ids in these contracts are long.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class AvtalTidInfo
    {
        /// <summary>
        /// Identifierar version avtalstid. Används internt för Pubit.
        /// </summary>
        [DataMember]
        public int Id { get; set; }

        /// <summary>
        /// Referensnamn på versionens avtalstid.
        /// </summary>
        [DataMember]
        public string Beteckning { get; set; }
    }
}
