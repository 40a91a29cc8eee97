/*
 * Plain class holding a RollTypSystemName string and a list of HämtaSigneringMallArgRollPart
 * entries, without serialization attributes.
 */
using System.Collections.Generic;


namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
	public class HämtaSigneringMallArgRoll
	{
		public string RollTypSystemName { get; set; }

		public List<HämtaSigneringMallArgRollPart> Parter { get; set; }
	}
}
