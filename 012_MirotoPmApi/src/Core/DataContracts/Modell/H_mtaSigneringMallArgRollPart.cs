/*
 * Plain class holding one long AktörId, without serialization attributes.
 */
namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
	public class HämtaSigneringMallArgRollPart
	{
		public long AktörId { get; set; }
	}
}
