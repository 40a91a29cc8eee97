/*
 * Save request for one schema row, mirroring SchemaRadInfo with a nullable row id and no
 * SchemaRadSammanfattning; its three lists hold the SparaSchemaEndast… arguments for that row.
 */
using System;
using System.Collections.Generic;

namespace Miroto.Pm.Api.Schema.DataContracts
{
  public class SparaSchemaRadArg
  {
    public SparaSchemaRadArg()
    {
      // The lists start empty, so a row saved without entries carries empty collections, not null.
      SchemaEndastMånadArgList = new List<SparaSchemaEndastManadArg>();
      SchemaEndastVeckodagArgList = new List<SparaSchemaEndastVeckodagArg>();
      SchemaEndastMånaddagArgList = new List<SparaSchemaEndastManaddagArg>();
    }

    public int? SchemaRadId { get; set; }
    public DateTime? Borttagen { get; set; }

    public int? SchemaId { get; set; }
    public DateTime From { get; set; }
    public DateTime? Tom { get; set; }
    /// <summary>
    /// Frekvens and TidEnhetId are shorts that read 0 when never assigned, unlike the nullable ids
    /// above.
    /// </summary>
    public short Frekvens { get; set; }
    public short TidEnhetId { get; set; }
    public string TidEnhetBeteckning { get; set; }
    public string TidEnhetSystemName { get; set; }
    
    public string Error { get; set; }

    public List<SparaSchemaEndastManadArg> SchemaEndastMånadArgList { get; set; }

    public List<SparaSchemaEndastVeckodagArg> SchemaEndastVeckodagArgList { get; set; }

    public List<SparaSchemaEndastManaddagArg> SchemaEndastMånaddagArgList { get; set; }
  }
}
