using Miroto.Pm.Api.Infrastruktur.DataContracts;

namespace Miroto.Pm.Api.Infrastruktur
{
    /// <summary>
    /// Fabriksklass med ansvar för skapande av instanser (objekt) för Klientkontext-klassen eller deriverade klasser.
    /// </summary>
    public interface IKlientkontextFabrik
    {
        /// <summary>
        /// Skapa klientkontext.
        /// </summary>
        /// <returns>Klientkontext</returns>
        Klientkontext SkapaKlientKontext();
    }
}
