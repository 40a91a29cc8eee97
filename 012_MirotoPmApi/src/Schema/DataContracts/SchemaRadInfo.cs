/*
 * Read model for one schema row: its own id, an optional owning SchemaId, a From date with an
 * optional Tom, a Frekvens with its TidEnhet id and texts, an Error text, a summary, and three
 * lists of SchemaEndast…Info entries.
 */
using System;
using System.Collections.Generic;

namespace Miroto.Pm.Api.Schema.DataContracts
{
  public class SchemaRadInfo
  {
    public SchemaRadInfo()
    {
      // All three lists start empty, so a row with no entries enumerates as empty rather than
      // null.
      SchemaEndastMånadInfoList = new List<SchemaEndastManadInfo>();
      SchemaEndastVeckodagInfoList = new List<SchemaEndastVeckodagInfo>();
      SchemaEndastMånaddagInfoList = new List<SchemaEndastManaddagInfo>();
    }

    public int SchemaRadId { get; set; }
    public DateTime? Borttagen { get; set; }
    public int? SchemaId { get; set; }
    public DateTime From { get; set; }
    public DateTime? Tom { get; set; }
    /// <summary>
    /// Frekvens and TidEnhetId are shorts and read 0 when never assigned.
    /// </summary>
    public short Frekvens { get; set; }
    public short TidEnhetId { get; set; }
    public string TidEnhetBeteckning { get; set; }
    public string TidEnhetSystemName { get; set; }
    public string Error { get; set; }
    public List<SchemaEndastManadInfo> SchemaEndastMånadInfoList { get; set; }
    public List<SchemaEndastVeckodagInfo> SchemaEndastVeckodagInfoList { get; set; }
    public List<SchemaEndastManaddagInfo> SchemaEndastMånaddagInfoList { get; set; }
    public string SchemaRadSammanfattning { get; set; }

  }
}
