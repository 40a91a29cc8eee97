/*
 * Plain class with no contract attributes, describing one SchemaRadEndastMånad entry linked to its
 * row by SchemaRadId; MånadId is a byte, so 0–255, and the Borttagen date stays null unless set.
 */
using System;

namespace Miroto.Pm.Api.Schema.DataContracts
{
  public class SchemaEndastManadInfo
  {
    public int SchemaRadEndastMånadId { get; set; }
    public DateTime? SchemaRadEndastMånadBorttagen { get; set; }
    public int SchemaRadId { get; set; }
    public byte MånadId { get; set; }
    public string MånadSystemName { get; set; }
    public string MånadBeteckning { get; set; }
    public string MånadKortbeteckning { get; set; }
  }
}
