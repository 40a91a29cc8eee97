/*
 * Koppling section of SparaPrisdelArg. It lacks [DataContract], so DataContractSerializer
 * serializes all its public read/write properties.
 */
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Ekonomi.DataContracts.Pris
{
	public partial class SparaPrisdelArgKoppling
	{

		public ChangeNullableLong NodId {get; set;}

		public ChangeNullableLong SkapadAvEkonomiserieId {get; set;}

	}
}
