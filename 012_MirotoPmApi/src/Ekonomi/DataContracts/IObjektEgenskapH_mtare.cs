/*
 * Returns an untyped object for a name and a ModellBeräkningDefinitionKälla reference.
 */
using Miroto.Pm.Api.Core.DataContracts.Modell;

namespace Miroto.Pm.Api.Ekonomi.DataContracts;

public interface IObjektEgenskapHämtare
{
   object Hämta(string namn, ModellBeräkningDefinitionKälla källaReferens);
}
