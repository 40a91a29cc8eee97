/*
 * Read model for a schema: id, flags, display texts, summary strings, an Error text and its rows
 * as SchemaRadInfo items.
 */
using System;
using System.Collections.Generic;

namespace Miroto.Pm.Api.Schema.DataContracts
{
  public class SchemaInfo
  {
    public SchemaInfo()
    {
      // Starts the row list empty, so callers can add or enumerate without a null check.
      SchemaRadInfoList = new List<SchemaRadInfo>();
    }

    public int SchemaId { get; set; }
    public DateTime? Borttagen { get; set; }
    public bool Temporär { get; set; }
    public string SystemName { get; set; }
    public string Beteckning { get; set; }
    /// <summary>
    /// A plain property, not derived from SchemaRadInfoList.Count, so the two can differ when only
    /// one is filled.
    /// </summary>
    public int AntalRader { get; set; }
    public string SammanFattning { get; set; }
    public string SammanFattningKort { get; set; }
    public string Error { get; set; }
    public List<SchemaRadInfo> SchemaRadInfoList { get; set; }
  }
}
