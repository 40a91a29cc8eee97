/*
 * Holds the request and result of saving an external invoice in the portalapi namespace. Every
 * member uses EmitDefaultValue = false, so nulls, zeros and false are left out of the serialized
 * form, and the receiver gets the type's default instead.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts;

[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/portalapi/ws/1")]
public class SparaÄrendeFakturaExternArg
{
    [DataMember(EmitDefaultValue = false)]
    public DateTime? Borttagen { get; set; }
    /// <summary>
    /// This is a non-nullable short, so a status id of 0 is never written and reads back as 0 when
    /// absent.
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    public short ÄrendeFakturaExternStatusTypId { get; set; }
    [DataMember(EmitDefaultValue = false)]
    public string ÄrendeFakturaExternStatusTypApiNamn { get; set; }
    [DataMember(EmitDefaultValue = false)]
    public string ÄrendeNummer { get; set; }
    [DataMember(EmitDefaultValue = false)]
    public string Organisationsnummer { get; set; }
    [DataMember(EmitDefaultValue = false)]
    public string LeverantörNamn { get; set; }
    [DataMember(EmitDefaultValue = false)]
    public string ExterntFakturanummer { get; set; }
    [DataMember(EmitDefaultValue = false)]
    public decimal? Belopp { get; set; }
    [DataMember(EmitDefaultValue = false)]
    public DateTime? BetaldDatum { get; set; }
    [DataMember(EmitDefaultValue = false)]
    public DateTime? Kontrollerad { get; set; }
    [DataMember(EmitDefaultValue = false)]
    public DateTime? Godkänd { get; set; }
}

[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/portalapi/ws/1")]
public class SparaÄrendeFakturaExternInfo
{
    [DataMember(EmitDefaultValue = false)]
    public long Id { get; set; }
    /// <summary>
    /// A false Success is omitted from the output, so a failed result shows up only as a missing
    /// element.
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    public bool Success { get; set; }
    [DataMember(EmitDefaultValue = false)]
    public string Meddelande { get; set; }
}
