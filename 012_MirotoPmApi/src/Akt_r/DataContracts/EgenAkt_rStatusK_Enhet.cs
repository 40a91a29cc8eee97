/*
 * Holds an Id and Beteckning pair; EgenAktörStatusKö.VärdeEnhet refers to it.
 */
namespace Miroto.Pm.Api.Aktör.DataContracts
{
    using Miroto.Pm.Api.Core;

    public class EgenAktörStatusKöEnhet
    {
        public string Id { get; set; }

        public string Beteckning { get; set; }
    }
}
