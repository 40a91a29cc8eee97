/*
 * Plain class with no contract attributes, describing one SchemaRadEndastVeckodag entry linked to
 * its row by SchemaRadId; VeckodagId is a byte, so 0–255, and the Borttagen date stays null unless
 * set.
 */
using System;

namespace Miroto.Pm.Api.Schema.DataContracts
{
  public class SchemaEndastVeckodagInfo
  {
    public int SchemaRadEndastVeckodagId { get; set; }
    public DateTime? SchemaRadEndastVeckodagBorttagen { get; set; }
    public int SchemaRadId { get; set; }
    public byte VeckodagId { get; set; }
    public string VeckodagSystemName { get; set; }
    public string VeckodagBeteckning { get; set; }
    public string VeckodagKortbeteckning { get; set; }
  }
}
