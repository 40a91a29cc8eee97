using System;
using Talranor.Common;
using System.ServiceModel;
using Talranor.Files;
using Miroto.Pm.PortalApi.Client.Interfaces;
using System.Runtime.Serialization;
using NodStruktur = Miroto.Pm.Api.NodStruktur.DataContracts;
using Grund = Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Common;
using Miroto.Common.Errors;

namespace Miroto.Pm.Api.Aktör.DataContracts
{
	/// <summary>
	/// Spara
	/// </summary>
	[DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
	public class MarknadAnnonsAktivitetArgSpara
	{
		/// <summary>
		/// Annonsens Id
		/// </summary>
		[DataMember]
		public Int64 AnnonsId { get; set; }
		/// <summary>
		/// Typnamn för aktivitetstypen
		/// </summary>
		[DataMember]
		public String AnnonsAktivitetTypSystemName { get; set; }
		/// <summary>
		/// Skapad datum i UTC
		/// </summary>
		[DataMember]
		public Nullable<DateTime> SkapadDatumUtc { get; set; }
		/// <summary>
		/// Föregående värde
		/// </summary>
		[DataMember]
		public String FöregåendeVärde { get; set; }
		/// <summary>
		/// Nytt värde
		/// </summary>
		[DataMember]
		public String NyttVärde { get; set; }
		/// <summary>
		/// Beskrivning 
		/// </summary>
		[DataMember]
		public String Beskrivning { get; set; }
		/// <summary>
		/// Rubrik
		/// </summary>
		[DataMember]
		public String Rubrik { get; set; }
	}
}
