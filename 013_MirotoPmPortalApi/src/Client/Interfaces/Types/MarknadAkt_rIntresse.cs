namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class MarknadAktörIntresse
    {
        /// <summary>
        /// Kan anges om man vill förändra en annan aktörs ansökningar. Har aktören inte rätt till det blir det ignorerat.
        /// </summary>
        public long? AktörId { get; set; }
        /// <summary>
        /// En eller flera annonser i systemet dvs uthyrningsobjektet
        /// </summary>
        public long[] AnnonsIdLista { get; set; }
    }
}
