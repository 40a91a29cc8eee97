/*
 * Describes an actor on an ärende row: a nested ÄrendeAktörInfo, an optional Borttagen date, two
 * flags, a Notering and the role type's Beteckning.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.Ärende.DataContracts;
using Miroto.Pm.Api.Ekonomi.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = Pm.Konstant.WsNamespace)]
	public class ÄrendeRadAktörInfo
	{
		/// <summary>
		/// Nested contract; a null Aktör is still written because EmitDefaultValue is left at true.
		/// </summary>
		[DataMember()]
		public ÄrendeAktörInfo Aktör { get; set; } 

		[DataMember()]
		public DateTime? Borttagen { get; set; } 

		[DataMember()]
		public bool ÄrAktiv { get; set; } 

		[DataMember()]
		public bool ÄrDirektkopplad { get; set; } 

		[DataMember()]
		public string Notering { get; set; } 

		[DataMember()]
		public string AktörRollTypBeteckning { get; set; }

	}
}
