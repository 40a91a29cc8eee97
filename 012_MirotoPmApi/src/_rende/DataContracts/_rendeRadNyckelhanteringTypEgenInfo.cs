/*
 * Two plain boolean settings without data-contract attributes.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts;
public class ÄrendeRadNyckelhanteringTypEgenInfo
{
    public bool Ändringsbar
    {
        get;
        set;
    }

    public bool FrågaOmHusdjur
    {
        get;
        set;
    }
}
