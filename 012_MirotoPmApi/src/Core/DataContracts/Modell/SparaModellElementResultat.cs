/*
 * Returns the id of a model element after it has been saved.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaModellElementResultat
    {
        [DataMember]
        public int ModellElementId { get; set; }

    }
}
