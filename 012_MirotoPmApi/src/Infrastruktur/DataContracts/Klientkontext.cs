/*
 * Client context that FastighetApiInloggningClientBehavior gets from
 * IKlientkontextFabrik.SkapaKlientKontext and writes, per request, into a message header named
 * Inloggning; it carries Sessionsnyckel, Klientadress and KlientId.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Infrastruktur.DataContracts
{
	[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
	public class Klientkontext
	{
		[DataMember]
		public String Sessionsnyckel { get; set; }
		[DataMember]
		public String Klientadress { get; set; }
		[DataMember]
		public String KlientId { get; set; }
	}
}
