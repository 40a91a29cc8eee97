/*
 * Save request for a schema, mirroring SchemaInfo but with a nullable SchemaId and no count or
 * summary fields; rows go in SchemaRadArgList, which the constructor starts empty.
 */
using System;
using System.Collections.Generic;

namespace Miroto.Pm.Api.Schema.DataContracts
{
  public class SparaSchemaArg
  {
    public SparaSchemaArg()
    {
      SchemaRadArgList = new List<SparaSchemaRadArg>();
    }

    public int? SchemaId { get; set; }
    public DateTime? Borttagen { get; set; }
    public bool Temporär { get; set; }
    public string SystemName { get; set; }
    public string Beteckning { get; set; }

    public string Error { get; set; }

    public List<SparaSchemaRadArg> SchemaRadArgList { get; set; }
  }
}
