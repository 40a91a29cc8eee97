/*
 * Reports one saved row: its int id, an optional short Nummer, and an optional
 * SparadFrånÄrendeRadId.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.supplier.example/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeRadResultat : IExtensibleDataObject
    {
        [DataMember] public int ÄrendeRadId { get; set; }
        /// <summary>
        /// This is a nullable short here, whereas SparaÄrendeRadArg.Nummer is a string.
        /// </summary>
        [DataMember] public short? Nummer { get; set; }
        [DataMember] public int? SparadFrånÄrendeRadId { get; set; }
        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
    }
}
