/*
 * Result payload with a single bool, which is false when it is never set.
 */
namespace Miroto.Pm.Api.Konto.DataContracts
{
    public class KontrolleraAnvändarnamnInfo
    {
        public bool IdentifierareFinns { get; set; }
    }
}
