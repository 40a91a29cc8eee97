/*
 * Save argument carrying one change-wrapped priority type id, which SkapaFrån builds from an
 * ÄrendeRadPrioritetInfo.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeRadArgPrioritet : IExtensibleDataObject
    {
        [DataMember(EmitDefaultValue = false)]
        public ChangeNullableInt ÄrendeRadPrioritetTypId { get; set; }

        ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }

        public static SparaÄrendeRadArgPrioritet SkapaFrån(ÄrendeRadPrioritetInfo prio)
        {
            // Both the info and its PrioritetTyp must be non-null. If either is missing, the
            // result is null, not an argument with an unset id.
            if (prio == null || prio.PrioritetTyp == null)
                return null;
            return new SparaÄrendeRadArgPrioritet()
            {
                ÄrendeRadPrioritetTypId = prio.PrioritetTyp.ÄrendeRadPrioritetTypId
            };
        }
    }
}
