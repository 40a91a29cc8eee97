/*
 * Two operations with fixed numbers; default(NyttAvtalOperation) is Utkast.
 */
namespace Miroto.Pm.Api.Avtal.DataContracts
{
    public enum NyttAvtalOperation
    {
        Utkast = 0,
        SkickaTillSignering = 1,
    }

}
