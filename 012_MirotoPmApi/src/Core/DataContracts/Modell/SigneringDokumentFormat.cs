/*
 * Serializable format descriptor pairing a Beteckning string with a
 * SigneringDokumentFormatReferens. SigneringDokument.Format refers to it.
 */
using System;
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class SigneringDokumentFormat
	{
		[DataMember]
		public String Beteckning { get; set; }

		[DataMember]
		public SigneringDokumentFormatReferens Referens { get; set; }
	}
}
