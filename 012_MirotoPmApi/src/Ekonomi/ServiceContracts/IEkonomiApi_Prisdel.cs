/*
 * Argument and result contracts: HämtaPrisdelModelArg carries a ModellAnvändningTyp string and
 * PrisdelModelInfo wraps one ModellInfo, both emitted even when null.
 */
using Miroto.Common.Errors;
using Miroto.Pm.Api.Core.DataContracts.Modell;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Miroto.Pm.Api.Ekonomi.ServiceContracts;

[DataContract(Namespace = "http://schemas.fastighet.example/x1/pm/fastighet/ws/1")]
public class HämtaPrisdelModelArg
{
    [DataMember]
    public string ModellAnvändningTyp { get; set; }
}

[DataContract(Namespace = "http://schemas.fastighet.example/x1/pm/fastighet/ws/1")]
public class PrisdelModelInfo
{
    [DataMember]
    public ModellInfo Modell { get; set; }
}
