using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    /// <summary>
    /// Används v HämtaKoppladeAvtalUppsagningar för att tala om vilken nod som ska hämtas,
    /// samt ett systemtnamn som representerar det externa uthyrningssystemet för att hämta
    /// Dess externa uthyrningsdata
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class HamtaKoppladeAvtalUppsagningarArg
    {
        /// <summary>
        /// The DataContractSerializer does not call constructors when it deserializes. Any setup
        /// placed here would run only for objects created in code.
        /// </summary>
        public HamtaKoppladeAvtalUppsagningarArg()
        {
        }

        /// <summary>
        /// Id på nod som avtalet eller avtalsuppsägningen ska kopplas mot 
        /// </summary>
        [DataMember]
        public long NodId { get; set; }

        /// <summary>
        /// systemnamn för det externa uthyrningssystemet
        /// </summary>
        [DataMember]
        public string UthyrningSystemSystemName { get; set; }
    }
}
