/*
 * Request contract for a node under an optional FörälderNodId, with type and class each given as
 * an id and as a reference name, plus display texts and an optional Fom date; ExtensionData keeps
 * unknown elements.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Underhåll.DataContracts
{
  [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
  public class SkapaNodOchNodLänkArg : IExtensibleDataObject
  {
    [DataMember]
    public long? FörälderNodId { get; set; }

    /// <summary>
    /// NodTypId is a plain short, so it reads 0 when not sent, while NodKlassId stays null.
    /// </summary>
    [DataMember]
    public short NodTypId { get; set; }

    [DataMember]
    public string NodTypReferensnamn { get; set; }

    [DataMember]
    public int? NodKlassId { get; set; }

    [DataMember]
    public string NodKlassReferensnamn { get; set; }

    [DataMember]
    public string Beteckning { get; set; }

    [DataMember]
    public string Underbeteckning { get; set; }

    [DataMember]
    public string Nummer { get; set; }

    [DataMember]
    public DateTime? Fom { get; set; }

    ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
  }
}
