using System;
using Talranor.Common;
using System.ServiceModel;
using Talranor.Files;
using Miroto.Pm.PortalApi.Client.Interfaces;
using System.Runtime.Serialization;
using Miroto.Common;
using Miroto.Common.Errors;
using Miroto.Pm.Api.Person.DataContracts;

namespace Miroto.Pm.Api.Aktör.DataContracts
{
  using NodStruktur = Miroto.Pm.Api.NodStruktur.DataContracts;
  using Grund = Miroto.Pm.Api.Grund.DataContracts;
  /// <summary>
  /// Argument till skapa/ändrametoden
  /// </summary>
  [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
  public class SparaPersonArg
  {
    /// <summary>
    /// Anges när personen ska skapas
    /// </summary>
    [DataMember]
    public SparaPersonArgSkapa SkapaPerson { get; set; }

    /// <summary>
    /// Anges när personen ska ändras
    /// </summary>
    [DataMember]
    public SparaPersonArgÄndra ÄndraPerson { get; set; }
    /// <summary>
    /// Borttagen
    /// </summary>
    [DataMember]
    public Grund.ChangeNullableDateTime Borttagen { get; set; }
    /// <summary>
    /// Utkast ska personen skapas som ett utkast?
    /// </summary>
    [DataMember]
    public Boolean Utkast { get; set; }

    /// <summary>
    /// Skapas personen som temporär?
    /// </summary>
    [DataMember]
    public Boolean Temporär { get; set; }

    /// <summary>
    /// Anger personens typ
    /// </summary>
    [DataMember]
    public Grund.ChangeNullableInt PersonTyp { get; set; }

    /// <summary>
    /// Argument för sparande av användare
    /// </summary>
    [DataMember]
    public Person.DataContracts.SparaAnvändareArg Användare { get; set; }

    /// <summary>
    /// Sparaktörarg
    /// </summary>
    [DataMember]
    public SparaAktörArg Aktör { get; set; }
  }

  /// <summary>
  /// Argument när personen ska skapas.
  /// </summary>
  [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
  public class SparaPersonArgSkapa : IExtensibleDataObject
  {
    /// <summary>
    /// Nodens förälder.
    /// </summary>
    [DataMember]
    public System.Nullable<System.Int64> FörälderNodId { get; set; }

    /// <summary>
    /// Anger vilken nod i trädet som personen ska få rättigheter ifrån.
    /// </summary>
    [DataMember]
    public Int64 ÅtkomstkontrollFrånNodId { get; set; }

    /// <summary>
    /// Mappar om SparaPersonArgSkapa till en Nodstruktur.SparanodArgSkapa.
    /// </summary>
    /// <param name="v">Det aktuella SparaPersonArgSkapa-objektet</param>
    public static implicit operator NodStruktur.SparaNodArgSkapa(SparaPersonArgSkapa v)
    {
      // This mirrors the actor conversion. A null SparaPersonArgSkapa converts to null instead of
      // throwing when it is implicitly assigned to a node create argument.
      if (v == null)
      {
        return null;
      }

      // Only the parent node and the access-control source node are copied; ExtensionData is left
      // behind. Here ÅtkomstkontrollFrånNodId is a non-nullable Int64, so it is always assigned. A
      // request that omits it deserializes to 0, and 0 is passed on as the access-control node
      // rather than being treated as absent.
      return new NodStruktur.SparaNodArgSkapa() {
        FörälderNodId = v.FörälderNodId,
        ÅtkomstkontrollFrånNodId = v.ÅtkomstkontrollFrånNodId
      };
    }

    /// <summary>
    /// ExtensionData
    /// </summary>
    ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
  }

  /// <summary>
  /// Argument när personen ska ändras.
  /// </summary>
  [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
  public class SparaPersonArgÄndra
  {
    /// <summary>
    /// Personens id.
    /// </summary>
    [DataMember]
    public Int64 PersonId { get; set; }
    /// <summary>
    /// Anger vilken nod i trädet som personen ska flyttas till.
    /// </summary>
    [DataMember]
    public System.Nullable<System.Int64> FörälderNodId { get; set; }
  }
}
