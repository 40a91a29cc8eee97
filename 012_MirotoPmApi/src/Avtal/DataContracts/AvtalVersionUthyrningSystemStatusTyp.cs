/*
 * Status values with fixed numbers; an unset field of this type reads Fel.
 */
namespace Miroto.Pm.Api.Avtal.DataContracts
{
    public enum AvtalVersionUthyrningSystemStatusTyp
    {
        Fel = 0,
        Avbryten = 1,
        Klar = 2,
        KlarFörSignering = 3,
        Pågående = 4
    }

}
