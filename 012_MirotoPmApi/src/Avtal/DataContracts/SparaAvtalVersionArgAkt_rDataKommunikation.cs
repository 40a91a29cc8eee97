/*
 * Groups an actor's communication methods and addresses when saving; both lists start as null.
 */
using System.Collections.Generic;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    public class SparaAvtalVersionArgAktörDataKommunikation
    {
        public List<SparaAvtalVersionArgAktörDataKommunikationMetod> Metoder { get; set; }

        public List<SparaAvtalVersionArgAktörDataKommunikationAdress> Adresser { get; set; }
    }
}
