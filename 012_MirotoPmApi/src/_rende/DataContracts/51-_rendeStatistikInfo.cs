/*
 * Three contracts for ÄrendeStatistik. ÄrendeStatistikInfo holds totals plus arrays of
 * per-ÄrendeKlass counts in Typ and per-process-step counts in Status, built from the other two
 * types. Every count uses EmitDefaultValue = false.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.Ärende.DataContracts;
using Miroto.Pm.Api.Ekonomi.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = Pm.Konstant.WsNamespace)]
	public class ÄrendeStatistikÄrendeKlassInfo
	{
		[DataMember()]
		public int ÄrendeKlassId { get; set; }

		[DataMember()]
		public string Beteckning { get; set; }

		/// <summary>
		/// A count of 0 is left out of the output, so a reader sees a missing Antal as 0. Id and
		/// Beteckning are always written.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public int Antal { get; set; }
	}

	[DataContract(Namespace = Pm.Konstant.WsNamespace)]
	public class ÄrendeStatistikProcessInfo
	{
		[DataMember()]
		public int ProcessDefinitionStegId { get; set; }

		[DataMember()]
		public string Beteckning { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public int Antal { get; set; }
	}

	[DataContract(Namespace = Pm.Konstant.WsNamespace)]
	public class ÄrendeStatistikInfo
	{
		#region Properties

		/// <summary>
		/// With EmitDefaultValue = false, a statistic where Antal is 10 and AntalFörfallna is 0
		/// serializes only Antal and AntalAktiva, provided AntalAktiva is not zero.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public int Antal { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public int AntalAktiva { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public int AntalFörfallna { get; set; }

		/// <summary>
		/// Null arrays are omitted entirely, while an empty array is still written because it is
		/// not the default value.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public ÄrendeStatistikÄrendeKlassInfo[] Typ { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public ÄrendeStatistikProcessInfo[] Status { get; set; }
		#endregion
	}
}
