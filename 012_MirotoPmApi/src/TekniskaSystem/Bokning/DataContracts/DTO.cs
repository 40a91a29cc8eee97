/*
 * Plain booking DTOs without data-contract attributes; HämtaBokningObjektFörInloggadArg has no
 * members, and the link argument holds two string ids.
 */
using System.ServiceModel;

namespace Miroto.Pm.Api.TekniskaSystem.Bokning.DataContracts
{
    public class HämtaBokningObjektFörInloggadArg
    {
    }

    public class HämtaBokningLänk
    {
        public string Webbadress { get; set; }
    }

    public class HämtaBokningLänkArg
    {
        public string BokningObjektId { get; set; }
        public string AvtalVersionId { get; set; }
    }
}
