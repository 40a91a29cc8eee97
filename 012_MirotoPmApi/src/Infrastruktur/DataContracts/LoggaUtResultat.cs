/*
 * Result contract holding one Returadress string.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Infrastruktur.DataContracts
{
	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class LoggaUtResultat
	{
		/// <summary>
		/// The explicit empty constructor keeps new LoggaUtResultat() available, because declaring
		/// the one-argument constructor removes the implicit default one.
		/// </summary>
		public LoggaUtResultat() { }
		public LoggaUtResultat(string returadress)
		{
			this.Returadress = returadress;
		}

		[DataMember]
		public string Returadress { get; set; }
	}
}
