/*
 * Argument for fetching contract versions by object, delegating the node selection to a nested
 * detailed node request.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.NodStruktur.DataContracts;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class HämtaAvtalVersionArgObjekt
    {
        [DataMember]
        public HämtaNodDetaljeradArg Nod { get; set; }
    }
}
