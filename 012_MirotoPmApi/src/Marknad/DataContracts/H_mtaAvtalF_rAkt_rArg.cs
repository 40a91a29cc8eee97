/*
 * Gathers query options: Ordning with a reverse flag, nullable paging bounds, an AvtalTypGuid,
 * include and exclude flags, an AvslutadEfter cut-off date and a free Filter string.
 */
using System;

namespace Miroto.Pm.Api.Marknad.DataContracts
{
  public class HämtaAvtalFörAktörArg
  {
    public HamtaAvtalForAktorOrdning Ordning { get; set; }
    public bool OrdningOmvänt { get; set; } = false;
    /// <summary>
    /// Nullable, so paging can be left out. The class sets no default or range for either bound.
    /// </summary>
    public int? PagineringFrån { get; set; }
    public int? PagineringAntal { get; set; }
    public string AvtalTypGuid { get; set; }
    public bool ExkluderaKommande { get; set; }
    public bool ExkluderaAktiva { get; set; }
    public bool InkluderaSigneringPågående { get; set; }
    public bool InkluderaAvslutade { get; set; }
    public DateTime? AvslutadEfter { get; set; }

    public string Filter { get; set; }
  }
}
