/*
 * Change attached to a calculated row: its type, an avräkning flag, the amount of change, an
 * optional PrisdelPrisId with saved price info, and whether the detailed avisering text differs.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ekonomi.DataContracts.Pris
{
	[DataContract(Namespace = Namespaces.Fastighet1)]
	public partial class BeräknaPrisdelResultatUppdragÄndring
	{

		[DataMember]
		public bool Avräkning { get; set; }

		[DataMember]
		public BeräknaPrisdelResultatUppdragÄndringTyp Typ { get; set; }

		[DataMember]
		public long? PrisdelPrisId { get; set; }

		[DataMember]
		public PrisdelPrisInfo SparatPris { get; set; }

		[DataMember]
		public decimal ÄndringBelopp { get; set; }

		[DataMember]
		public bool ÄrAviseringTextDetaljeradÄndrad { get; set; }

	}
}
