using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts
{
    /// <summary>
    /// Värden tänkta att sättas på exchangebokningarnas egenskaper
    /// </summary>
    [DataContract(Namespace = "http://schemas.example/x1/pm/fastighet/ws/1")]
    public enum ExchangeEgenskapVärden
    {
        /// <summary>
        /// The wire value is the single letter given in Value and not the member name. Renaming a
        /// member is safe, but changing the letter is not.
        /// </summary>
        [EnumMember(Value = "B")]
        Besiktning, 
        [EnumMember(Value = "S")]
        Serviceorder
    }
}
