/*
 * Defines three outcome states, Pågår, Fel and Klar, with values 0, 1 and 2.
 */
namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
    public enum SparaSigneringProcessResultatStatus
    {
        Pågår,
        Fel,
        Klar
    }
}
