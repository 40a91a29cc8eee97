using Miroto.Pm.Api.Core.DataContracts.Modell;
using Miroto.Pm.Api.Ekonomi.DataContracts.Pris;


namespace Miroto.Pm.Api.Ekonomi.DataContracts;

/// <summary>
/// talar om att förbrukningen är skapad av något
/// </summary>
public enum FörbrukningKälla
{
   /// <summary>
   /// The three values record what created the consumption record; their order fixes the underlying
   /// numbers, so insert new members only at the end.
   /// </summary>
   ByÄrendeKälla,
   ByÄrendeRad,
   ByFörbrukning
}
