/*
 * Request payload holding the one Identifierare string to check. It is a plain class with no
 * attributes.
 */
namespace Miroto.Pm.Api.Konto.DataContracts
{
    public class KontrolleraAnvändarnamnArg
    {
        public string Identifierare { get; set; }
    }
}
