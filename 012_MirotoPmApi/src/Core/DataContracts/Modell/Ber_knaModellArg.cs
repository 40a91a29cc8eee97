/*
 * Serializable argument with a list of definition type names, a long-keyed UppdragLista of
 * BeräknaModellUppdragArg and an int-keyed Modell map. One constructor seeds UppdragLista from a
 * single entry.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class BeräknaModellArg
	{
		/// <summary>
		/// Leaves every property null, including UppdragLista.
		/// </summary>
		public BeräknaModellArg()
		{
			
		}

		/// <summary>
		/// Always creates a non-null UppdragLista, so a null uppdrag gives an empty dictionary.
		/// ModellDefinitionTyp and Modell stay null.
		/// </summary>
		public BeräknaModellArg(BeräknaModellUppdragArg uppdrag)
		{
			this.UppdragLista = new Dictionary<long, BeräknaModellUppdragArg>();
			if (uppdrag != null)
			{
				// The single entry is stored under key 0.
				this.UppdragLista.Add(0, uppdrag);
			}
		}

		[DataMember]
		public List<string> ModellDefinitionTyp { get; set; }

		[DataMember]
		public Dictionary<long, BeräknaModellUppdragArg> UppdragLista { get; set; }

		[DataMember]
		public Dictionary<int, BeräknaModellArgModell> Modell { get; set; }
	}
}
