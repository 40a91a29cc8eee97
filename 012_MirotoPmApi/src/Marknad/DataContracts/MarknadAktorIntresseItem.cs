/*
 * Data contract for one entry in MarknadAktorIntresseLista. It combines annons fields, intresse
 * dates, process and execution state, place numbers, a free-form Data dictionary, and nested
 * Kommandon and Historik. Unlike most contracts here, its DataContract sets no Namespace, so the
 * default namespace derived from the CLR namespace applies.
 */
using Miroto.Pm.PortalApi.Version2.Client.Interfaces;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Marknad.DataContracts
{
  /// <summary>
  /// KnownType lets the serializer accept ViewElement instances where a member is typed as object,
  /// such as the values of Data. Other runtime types in those slots must be made known to the
  /// serializer some other way.
  /// </summary>
  [DataContract]
  [KnownType(typeof(ViewElement))]
  public class MarknadAktorIntresseItem
  {
    [DataMember()]
    public long MarknadAnnonsId { get; set; }

    [DataMember()]
    public string MarknadAnnonsBeteckning { get; set; }

    [DataMember()]
    public int? MarknadAnnonsNodKlassId { get; set; }

    [DataMember()]
    public string MarknadAnnonsNodKlassBeteckning { get; set; }

    [DataMember()]
    public string MarknadAnnonsNodNummer { get; set; }

    [DataMember()]
    public long MarknadIntresseId { get; set; }

    [DataMember()]
    public string MarknadIntresseGuid { get; set; }

    [DataMember()]
    public string Etag { get; set; }

    [DataMember()]
    public DateTime? MarknadIntresseBorttagen { get; set; }

    /// <summary>
    /// MarknadIntresseSkapad is non-nullable, so a missing member deserializes as
    /// DateTime.MinValue, unlike the nullable timestamps around it.
    /// </summary>
    [DataMember()]
    public DateTime MarknadIntresseSkapad { get; set; }

    [DataMember()]
    public DateTime? MarknadIntresseAvslutad { get; set; }

    [DataMember()]
    public DateTime? MarknadIntresseAnnullerad { get; set; }

    [DataMember()]
    public long? MarknadIntresseProcessId { get; set; }

    [DataMember()]
    public int? MarknadIntresseProcessDefinitionStegId { get; set; }

    [DataMember()]
    public string MarknadIntresseProcessDefinitionStegBeteckning { get; set; }

    [DataMember()]
    public string MarknadIntresseProcessDefinitionStegExternBeteckning { get; set; }

    [DataMember()]
    public int? Plats { get; set; }

    [DataMember()]
    public bool PlatsÄrLåst { get; set; }

    /// <summary>
    /// PlatsLåst is computed and has no DataMember, so it is never serialized. It returns Plats
    /// only when PlatsLåstDatum is set. For example, Plats 3 with a lock date gives 3, and Plats 3
    /// without one gives null. PlatsÄrLåst is not consulted.
    /// </summary>
    public int? PlatsLåst => PlatsLåstDatum != null ? Plats : null;

    [DataMember()]
    public DateTime? PlatsLåstDatum { get; set; }

    [DataMember()]
    public int? PlatsAktiv { get; set; }

    [DataMember()]
    public int? PlatsSorterad { get; set; }

    [DataMember()]
    public long? MarknadIntresseProcessExekveringId { get; set; }

    /// <summary>
    /// The four Exekvering flags are independent bools, and nothing here keeps them mutually
    /// exclusive.
    /// </summary>
    [DataMember()]
    public bool MarknadIntresseProcessExekveringStartad { get; set; }

    [DataMember()]
    public bool MarknadIntresseProcessExekveringAvslutad { get; set; }

    [DataMember()]
    public bool MarknadIntresseProcessExekveringFel { get; set; }

    [DataMember()]
    public bool MarknadIntresseProcessExekveringAvbruten { get; set; }

    [DataMember()]
    public string MarknadIntresseProcessExekveringFelMeddelande { get; set; }

    [DataMember()]
    public DateTime? MarknadIntresseFrågaSkapad { get; set; }

    [DataMember()]
    public DateTime? MarknadIntresseFrågaSenastSvarUtc { get; set; }

    [DataMember()]
    public DateTime? MarknadIntresseAutomationFortsätterUtc { get; set; }

    [DataMember()]
    public DateTime? KöKompileradFom { get; set; }

    [DataMember()]
    public string ExternPresentationTyp { get; set; }

    [DataMember()]
    public bool Aktiv { get; set; }

    [DataMember()]
    public Dictionary<string, object> Data { get; set; }

    /// <summary>
    /// Kommandon and Historik have no initializer. They are null unless they are assigned or
    /// present in the payload.
    /// </summary>
    [DataMember()]
    public List<MarknadAktorIntresseItemKommando> Kommandon { get; set; }

    [DataMember()]
    public MarknadAktorIntresseItemHistorik Historik { get; set; }
  }
}
