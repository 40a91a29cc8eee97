/*
 * Paging argument that gives a starting row and a number of rows to return.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class HämtaSidaArg
    {
        public HämtaSidaArg() { }
        public HämtaSidaArg(long frånRad, int antalRader)
        {
            this.FrånRad = frånRad;
            this.AntalRader = antalRader;
        }

        /// <summary>
        /// EmitDefaultValue is false, so a FrånRad or AntalRader of 0 is left out of the serialized
        /// message rather than written as 0.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public long FrånRad { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int AntalRader { get; set; }
    }
}
