/*
 * Enumeration holding a single value, AvserObjektNummer, without contract attributes.
 */
namespace Miroto.Pm.Api.EgenBesiktning.DataContracts;

public enum HämtaEgenBesiktningOrdning
{
   AvserObjektNummer
}
