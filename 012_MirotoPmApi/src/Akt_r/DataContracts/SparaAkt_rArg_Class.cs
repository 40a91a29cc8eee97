using System;
using System.Linq;
using Talranor.Common;
using System.ServiceModel;
using Talranor.Files;
using Miroto.Pm.PortalApi.Client.Interfaces;
using System.Runtime.Serialization;
using Miroto.Common;
using Miroto.Common.Errors;

namespace Miroto.Pm.Api.Aktör.DataContracts
{
  using NodStruktur = Miroto.Pm.Api.NodStruktur.DataContracts;
  using Grund = Miroto.Pm.Api.Grund.DataContracts;
  /// <summary>
  /// Argument till skapametoden
  /// </summary>
  [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
  public class SparaAktörArgSkapa : IExtensibleDataObject
  {
    /// <summary>
    /// Nodens id.
    /// </summary>
    [DataMember]
    public Int64 NodId { get; set; }

    /// <summary>
    /// Den skapade entitetens id i Guid-format
    /// </summary>
    [DataMember]
    public String Guid { get; set; }

    /// <summary>
    /// Nodens förälder
    /// </summary>
    [DataMember]
    public System.Nullable<System.Int64> FörälderNodId { get; set; }

    /// <summary>
    /// Vilken nodes behörigheter som ska gälla för noden.
    /// </summary>
    [DataMember]
    public System.Nullable<System.Int64> ÅtkomstkontrollFrånNodId { get; set; }

    /// <summary>
    /// Mappar om SparaAktörArgSkapa till en Nodstruktur.SparanodArgSkapa.
    /// </summary>
    /// <param name="v">Det aktuella SparaAktörArgSkapa-objektet</param>
    public static implicit operator NodStruktur.SparaNodArgSkapa(SparaAktörArgSkapa v)
    {
      // Because the conversion is implicit, a null SparaAktörArgSkapa can reach this operator
      // wherever the value is assigned to a node argument. Without this check the member reads
      // below would throw a NullReferenceException at that assignment.
      if (v == null)
      {
        // A missing create argument becomes a missing node create argument, so callers can test
        // the converted value for null the same way they test the original.
        return null;
      }

      // Only the parent node and the access-control source node are copied. NodId, Guid and any
      // ExtensionData kept from deserialization do not reach the node argument. A new member added
      // to this class is not forwarded unless it is also set here. Both copied members are
      // nullable, so a caller that leaves them out passes null through unchanged. For example,
      // FörälderNodId = 12 with ÅtkomstkontrollFrånNodId unset gives a node argument with parent
      // 12 and no access-control source.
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
  /// Argument till metoden som ändrar eller skapar aktören
  /// </summary>
  [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
  public class SparaAktörArg
  {
    /// <summary>
    /// Anges när aktören ska skapas
    /// </summary>
    [DataMember]
    public SparaAktörArgSkapa SkapaAktör { get; set; }

    /// <summary>
    /// Anges när aktören ska ändras
    /// </summary>
    [DataMember]
    public SparaAktörArgÄndra ÄndraAktör { get; set; }
    /// <summary>
    /// Inloggningens id
    /// </summary>
    [DataMember]
    public Grund.ChangeNullableInt LoginId { get; set; }
    /// <summary>
    /// Nummer
    /// </summary>
    [DataMember]
    public Grund.ChangeString Nummer { get; set; }
    /// <summary>
    /// Namn
    /// </summary>
    [DataMember]
    public Grund.ChangeString Namn { get; set; }
    /// <summary>
    /// Efternamn
    /// </summary>
    [DataMember]
    public Grund.ChangeString Efternamn { get; set; }
    /// <summary>
    /// Aktörsnamn
    /// </summary>
    [DataMember]
    public Grund.ChangeString Aktörsnamn { get; set; }
    /// <summary>
    /// Populärnamn
    /// </summary>
    [DataMember]
    public Grund.ChangeString Populärnamn { get; set; }
    /// <summary>
    /// Är aktören en organisation
    /// </summary>
    [DataMember]
    public Grund.ChangeBool Organisation { get; set; }
    /// <summary>
    /// Aktörens nummertyp
    /// </summary>
    [DataMember]
    public Grund.ChangeNullableShort AktörNummerTypId { get; set; }
    /// <summary>
    /// Borttagen
    /// </summary>
    [DataMember]
    public Grund.ChangeNullableDateTime Borttagen { get; set; }
    /// <summary>
    /// CompiledNummer
    /// </summary>
    [DataMember]
    public Grund.ChangeString CompiledNummer { get; set; }
    /// <summary>
    /// Nodklassens id
    /// </summary>
    [DataMember]
    public Grund.ChangeNullableInt NodKlassId { get; set; }
    /// <summary>
    /// Giltig from
    /// </summary>
    [DataMember]
    public Grund.ChangeNullableDateTime Fom { get; set; }
    /// <summary>
    /// Giltig tom
    /// </summary>
    [DataMember]
    public Grund.ChangeNullableDateTime Tom { get; set; }
    /// <summary>
    /// Nodens identifikation
    /// </summary>
    [DataMember]
    public NodStruktur.SparaNodArgIdentifikation NodIdentifikation { get; set; }
    /// <summary>
    /// Aktörens enkla kommunikation
    /// </summary>
    [DataMember]
    public SparaAktörEnkelKomunikationArg[] AktörEnkelkomunikation { get; set; }
    /// <summary>
    /// Språkets id
    /// </summary>
    [DataMember]
    public Grund.ChangeShort SpråkId { get; set; }
    /// <summary>
    /// Aktörens genustyp
    /// </summary>
    [DataMember]
    public Nullable<Grund.ChangeInt> AktörGenusTypId { get; set; }
    /// <summary>
    /// Digital signering
    /// </summary>
    [DataMember]
    public Grund.ChangeNullableBool DigitalSignering { get; set; }
    /// <summary>
    /// Ändrad datum på födelsedagen.
    /// </summary>
    [DataMember]
    public Grund.ChangeNullableDateTime Födelsedatum { get; set; }
  }

  /// <summary>
  /// Argument till ändra-metoden
  /// </summary>
  [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
  public class SparaAktörArgÄndra
  {
    /// <summary>
    /// Aktörens id
    /// </summary>
    [DataMember]
    public Int64 AktörId { get; set; }
  }
}
