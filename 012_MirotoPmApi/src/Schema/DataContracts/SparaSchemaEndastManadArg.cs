/*
 * Save-side counterpart of SchemaEndastManadInfo: the same fields except that the entry id is
 * nullable, with MånadId still a byte limited to 0–255.
 */
using System;

namespace Miroto.Pm.Api.Schema.DataContracts
{
  public class SparaSchemaEndastManadArg
  {
    public int? SchemaRadEndastMånadId { get; set; }
    public DateTime? SchemaRadEndastMånadBorttagen { get; set; }

    public int SchemaRadId { get; set; }
    public byte MånadId { get; set; }
    public string MånadSystemName { get; set; }
    public string MånadBeteckning { get; set; }
    public string MånadKortbeteckning { get; set; }
  }
}
