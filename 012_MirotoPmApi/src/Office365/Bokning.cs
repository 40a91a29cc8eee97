/*
 * Plain classes without data-contract attributes: BokningArg carries AktörId, ÄrendeId, a
 * Start/Stop range and an OnPrem or Office365 booking id, BokningResultat reports Ok with a
 * BokningGuid or a Fel text, and AktörerAttBehandla lists an actor's Epost, flags and ÄrendeIdInfo
 * entries.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Miroto.Common.Errors;
using Miroto.Pm.Api.Ändring.DataContracts;
using Miroto.Pm.Api.Ärende.DataContracts;

namespace Miroto.Pm.Api.Office365;

public class BokningResultat
{
    public bool Ok { get; set; }
    public string BokningGuid { get; set; }
    public string Fel { get; set; }
}

public class BokningArg
{
    private string onPremBokningsId;
    private string office365BokningId;
    private bool ärOffice365;

    public int? Id { get; set; }
    public long AktörId { get; set; }
    public long KällaAktörId { get; set; }
    public long? ÄrendeId { get; set; }
    public int? ÄrendeRadId { get; set; }

    public string OnPremBokningsId
    {
        get { return onPremBokningsId; }
        set
        {
            onPremBokningsId = value;
            ärOffice365 = string.IsNullOrEmpty(value) ? true : true; // OBS ärOffice365 skall vara true även om både Office365BokningId och OnPremBokningsId är null
        }
    }

    public string Office365BokningId
    {
        get { return office365BokningId; }
        set
        {
            // Assigning Office365BokningId sets the private ärOffice365 field to true only for a
            // non-null, non-empty id; null or empty gives false.
            office365BokningId = value;
            ärOffice365 = !string.IsNullOrEmpty(value);
        }
    }

    public string EpostAdress { get; set; }
    public bool ÄrOffice365 { get; }
    public DateTime Start { get; set; }
    public DateTime Stop { get; set; }
    public ÄrendeKlassenum EgenskapVärden { get; set; }

    /// <summary>
    /// EnumMember attributes give Besiktning and Serviceorder the serialized values B and S for
    /// serializers that honour them.
    /// </summary>
    public enum ÄrendeKlassenum
    {
        [EnumMember(Value = "B")]
        Besiktning,
        [EnumMember(Value = "S")]
        Serviceorder
    }
}

public class AktörerAttBehandla
{
    public long? AktörId { get; set; }
    public DateTime? Borttagen { get; set; }
    public bool Annullerad { get; set; }
    public string Epost { get; set; }
    public bool? ÄrOffice365 { get; set; }
    public bool Kanhakalenderbokning { get; set; }

    public ÄrendeIdInfo[] Ärende { get; set; }
}
