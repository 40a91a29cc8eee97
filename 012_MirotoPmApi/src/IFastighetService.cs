namespace Miroto.Pm.Api
{
    /// <summary>
    /// Gemensam bas för fastighetstjänsternas kontrakt.
    /// </summary>
    public interface IFastighetService
    {
    }
}
