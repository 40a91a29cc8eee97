/*
 * Save-side counterpart of SchemaEndastManaddagInfo: the same fields except that the entry id is
 * nullable, with MånaddagId still a short.
 */
using System;

namespace Miroto.Pm.Api.Schema.DataContracts
{
  public class SparaSchemaEndastManaddagArg
  {
    public int? SchemaRadEndastMånaddagId { get; set; }
    public DateTime? SchemaRadEndastMånaddagBorttagen { get; set; }

    public int SchemaRadId { get; set; }
    public short MånaddagId { get; set; }
    public string MånaddagSystemName { get; set; }
    public string MånaddagBeteckning { get; set; }
    public string MånaddagKortbeteckning { get; set; }
  }
}
