/*
 * Four values numbered 0 to 3; Auto, being 0, is the default.
 */
namespace Miroto.Pm.Api.Marknad.DataContracts;

public enum HamtaAvtalForAktorOrdning
{
   Auto,
   ObjektAdress,
   ObjektNummer,
   Status
}
