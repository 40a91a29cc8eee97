using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	/// <summary>
	/// Arg för sparandet av publicering av protokoll
	/// </summary>
	[DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
	public class SparaPubliceraProtokollArg: IExtensibleDataObject
	{
		/// <summary>
		/// Användarens hantering av publicering av intflyttningsprotokoll
		/// </summary>
		[DataMember]
		public bool PubliceraInflyttningsprotokoll { get; set; }

		/// <summary>
		/// Användarens hantering av publicering av avflyttningsprotokoll
		/// </summary>
		[DataMember]
		public bool PubliceraAvflyttningsprotokoll { get; set; }

		/// <summary>
		/// Extension data
		/// </summary>
		ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
	}
}
