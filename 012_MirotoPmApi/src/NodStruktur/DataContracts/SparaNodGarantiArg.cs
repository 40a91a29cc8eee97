using System;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
	/// <summary>
	/// <para xml:lang="sv-SE">Argument för <see cref="NodStrukturParametrar.SparaNodGaranti"/>.</para>
	/// </summary>

	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class SparaNodGarantiArg
	{
		/// <summary>
		///  <para xml:lang="sv-SE">Start-ID. Ska inte specificeras vid skapande av nya garantier, men måste anges vid ändring av existerande garantier</para>
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public long? Id { get; set; }
		/// <summary>
		///  <para xml:lang="sv-SE">ID för noden</para>
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public long? NodId { get; set; }

		/// <summary>
		/// Från-tid för garantin. Måste anges vid skapande av garantin.
		/// </summary>
		[DataMember]
		public DateTime? GiltigFom { get; set; }

		/// <summary>
		/// Tom-tid för garantin. Måste anges vid skapande av garantin.
		/// Om inget värde anges skapas garantin med tom-tid för undantag.
		/// </summary>
		[DataMember]
		public DateTime? GiltigTom { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">ID för Intern Aktör</para>
		/// </summary>
		[DataMember]
		public long? GarantiansvarigInternAktörId { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">ID för Extern Aktör</para>
		/// </summary>
		[DataMember]
		public long? GarantiansvarigExternAktörId { get; set; }
		/// <summary>
		///  <para xml:lang="sv-SE">Notering.</para>
		/// </summary>
		[DataMember]
		public string Notering { get; set; }
		/// <summary>
		///  <para xml:lang="sv-SE">Valfri ÄrendeRadGaranti-ID</para>
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public long? ÄrendeRadGarantiId { get; set; }
	}
}
