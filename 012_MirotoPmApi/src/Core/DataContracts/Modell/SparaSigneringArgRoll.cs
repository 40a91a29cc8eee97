/*
 * Plain class holding a RollTypSystemName and a list of SparaSigneringArgRollPart entries, without
 * serialization attributes.
 */
using System.Collections.Generic;

namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
	public class SparaSigneringArgRoll
	{
		public string RollTypSystemName { get; set; }

		public List<SparaSigneringArgRollPart> Parter { get; set; }
	}
}
