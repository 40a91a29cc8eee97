/*
 * Three Aktör kinds with fixed numbers; the default value is KundKontakt.
 */
namespace Miroto.Pm.Api.Avtal.DataContracts
{
    public enum SparaAvtalVersionArgAktörTyp
    {
        KundKontakt = 0,
        Kund = 1,
        Nyttjare = 2
    }

}
