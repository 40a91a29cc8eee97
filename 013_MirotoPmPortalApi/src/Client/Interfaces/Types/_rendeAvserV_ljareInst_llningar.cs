/*
 * Avser is a list of lists of ÄrendeNodstigdel, so each inner list is its own sequence, alongside
 * flat lists of ÄrendeFelbeskrivningTyp and ÄrendeNyckelhanteringTyp.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class ÄrendeAvserVäljareInställningar
    {
        public List<List<ÄrendeNodstigdel>> Avser { get; set; }

        public List<ÄrendeFelbeskrivningTyp> Felbeskrivningstyper { get; set; }

        public List<ÄrendeNyckelhanteringTyp> Nyckelhanteringstyper { get; set; }
    }
}
