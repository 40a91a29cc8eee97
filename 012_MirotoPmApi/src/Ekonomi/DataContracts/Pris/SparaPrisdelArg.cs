/*
 * Save request for one prisdel. It has an optional PrisdelId, a note and type change, and nested
 * sections for koppling, status, model, avisering, avtal, index and engångsavgift. It also holds
 * lists of messages and prices, plus optional calculation results with a flag governing when they
 * are saved. Most edits are expressed through the Change wrapper types from the Grund contracts.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Miroto.Pm.Api.Core.DataContracts.Modell;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Ekonomi.DataContracts.Pris
{
	[DataContract(Namespace = Namespaces.Fastighet1)]
	public partial class SparaPrisdelArg : IExtensibleDataObject
	{

		/// <summary>
		/// Pre-creates sections and lists so callers can set sub-properties or add items without
		/// null checks; PrisBeräkning, Index and Engångsavgift stay null. DataContractSerializer
		/// does not run this constructor, so any section missing from a received payload is null.
		/// </summary>
		public SparaPrisdelArg()
		{
			Koppling = new SparaPrisdelArgKoppling();
			Status = new SparaPrisdelArgStatus();
			Avisering = new SparaPrisdelArgAvisering();
			Avtal = new SparaPrisdelArgAvtal();
			Modell = new SparaModellArg();
			Avimeddelande = new List<SparaPrisdelArgMeddelande>();
			Pris = new List<SparaPrisdelArgPris>();
		}

		[DataMember]
		public long? PrisdelId { get; set; }

		[DataMember]
		public ChangeString Ändringsnotering { get; set; }

		[DataMember]
		public ChangeNullableInt PrisdelTypId { get; set; }

		[DataMember]
		public SparaPrisdelArgKoppling Koppling { get; set; }

		[DataMember]
		public SparaPrisdelArgStatus Status { get; set; }

		[DataMember]
		public SparaModellArg Modell { get; set; }

		[DataMember]
		public SparaPrisdelArgAvisering Avisering { get; set; }

		[DataMember]
		public SparaPrisdelArgAvtal Avtal { get; set; }

		[DataMember]
		public List<SparaPrisdelArgMeddelande> Avimeddelande { get; set; }

		[DataMember]
		public List<SparaPrisdelArgPris> Pris { get; set; }

		[DataMember]
		public List<BeräknaPrisdelResultatUppdrag> PrisBeräkning { get; set; }

		[DataMember]
		public Boolean PrisBeräkningSparaEndastVidBeloppÄndring { get; set; }

		[DataMember]
		public SparaPrisdelArgIndex Index { get; set; }

		[DataMember]
		public SparaPrisdelArgEngångsavgift Engångsavgift { get; set; }
		/// <summary>
		/// Preserves undeclared incoming members across a deserialize and reserialize round trip.
		/// </summary>
		ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }

	}
}
