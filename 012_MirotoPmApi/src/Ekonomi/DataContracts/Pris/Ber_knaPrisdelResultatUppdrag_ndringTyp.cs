/*
 * Lists three change kinds, Skapas, Ändras and TasBort, as a data contract enum in the fastighet
 * namespace.
 */
using Miroto.Pm.Api.Ekonomi.DataContracts.Pris;
using Miroto.Pm.Api.Core.DataContracts.Modell;
using Miroto.Pm.Api.Ärende.DataContracts;
using Miroto.Pm.Api.Entitet.DataContracts;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ekonomi.DataContracts.Pris;

/// <summary>
/// Each value carries EnumMember and is serialized by name, so renaming one changes what clients
/// receive.
/// </summary>
[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
public enum BeräknaPrisdelResultatUppdragÄndringTyp
{
   [EnumMember]
   Skapas,

   [EnumMember]
   Ändras,

   [EnumMember]
   TasBort
}
