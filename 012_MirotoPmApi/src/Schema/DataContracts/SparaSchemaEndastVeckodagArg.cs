/*
 * Save-side counterpart of SchemaEndastVeckodagInfo: the same fields except that the entry id is
 * nullable, with VeckodagId still a byte limited to 0–255.
 */
using System;

namespace Miroto.Pm.Api.Schema.DataContracts
{
  public class SparaSchemaEndastVeckodagArg
  {
    public int? SchemaRadEndastVeckodagId { get; set; }
    public DateTime? SchemaRadEndastVeckodagBorttagen { get; set; }

    public int SchemaRadId { get; set; }

    public byte VeckodagId { get; set; }
    public string VeckodagSystemName { get; set; }
    public string VeckodagBeteckning { get; set; }
    public string VeckodagKortbeteckning { get; set; }
  }
}
