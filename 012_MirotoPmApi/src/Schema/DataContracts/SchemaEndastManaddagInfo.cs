/*
 * Plain class with no contract attributes, describing one SchemaRadEndastMånaddag entry linked to
 * its row by SchemaRadId; MånaddagId is a short, and the Borttagen date stays null unless set.
 */
using System;

namespace Miroto.Pm.Api.Schema.DataContracts
{
  public class SchemaEndastManaddagInfo
  {
    public int SchemaRadEndastMånaddagId { get; set; }
    public DateTime? SchemaRadEndastMånaddagBorttagen { get; set; }
    public int SchemaRadId { get; set; }
    public short MånaddagId { get; set; }
    public string MånaddagSystemName { get; set; }
    public string MånaddagBeteckning { get; set; }
    public string MånaddagKortbeteckning { get; set; }
  }
}
