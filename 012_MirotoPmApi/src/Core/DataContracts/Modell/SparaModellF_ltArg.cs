/*
 * Declares an empty serializable argument with only a parameterless constructor and no data
 * members, so it carries nothing when serialized.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaModellFältArg
    {
        public SparaModellFältArg()
        { }
    }
}
