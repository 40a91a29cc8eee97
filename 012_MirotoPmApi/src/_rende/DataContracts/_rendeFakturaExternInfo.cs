/*
 * Carries an external invoice for display in the portalapi namespace: ids and references, amount
 * and dates, plus status labels. Because every member has EmitDefaultValue = false, default values
 * are left out of the serialized form. For non-nullable members this means an Id of 0, a status id
 * of 0 or a Skapad of DateTime.MinValue all vanish and deserialize back to those same defaults.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts;

[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/portalapi/ws/1")]
public class ÄrendeFakturaExternInfo
{
    [DataMember(EmitDefaultValue = false)]
    public long Id { get; set; }
    [DataMember(EmitDefaultValue = false)]
    public DateTime? Borttagen { get; set; }
    /// <summary>
    /// Skapad is a non-nullable DateTime, so an unset value is DateTime.MinValue and is not
    /// emitted.
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    public DateTime Skapad { get; set; }
    [DataMember(EmitDefaultValue = false)]
    public short ÄrendeFakturaExternStatusTypId { get; set; }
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
    public string StatusTypBeteckning { get; set; }
    [DataMember(EmitDefaultValue = false)]
    public string StatusTypKortbeteckning { get; set; }
    [DataMember(EmitDefaultValue = false)]
    public string StatusTypHjälptext { get; set; }
    [DataMember(EmitDefaultValue = false)]
    public string ÄrendeBeteckning { get; set; }
    [DataMember(EmitDefaultValue = false)]
    public string OrganisationBeteckning { get; set; }
    [DataMember(EmitDefaultValue = false)]
    public string LeverantörNummer { get; set; }
}
