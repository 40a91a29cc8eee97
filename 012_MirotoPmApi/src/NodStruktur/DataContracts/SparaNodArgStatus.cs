using System.ServiceModel;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
#pragma warning disable 1591

	/// <summary>
	/// <para xml:lang="sv-SE">Noden som ska vara sparad utan att ha tidsstyrning.</para>
	/// </summary>

	[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
	public class SparaNodArgStatus : System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// <para xml:lang="sv-SE">Anger om noden är utkast.</para>
		/// <para xml:lang="sv-SE">Utkast är ännu icke färdigställda noder som inte är tillgängliga för ordinarie bruk i systemet. Ett exempel är då en ny utbredningsnod skall inrättas på byggnadsnivån och för becksperationen ska en hallbyggnad läggas upp på denna byggnadsnod. </para>
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public ChangeBool Utkast { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Flagga som indikerar att noden ska markeras som borttagen.</para>
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public ChangeBool Borttagen { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Indikerar att noden är temporär, d.v.s. används för någon form av simuleringar i planeringssituationer. </para>
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public ChangeBool Temporär { get; set; }

		/// <summary>
		/// <para xml:lang="sv-SE">Möjlighet att konvertera <see cref="SparaNodArgStatus"/> till <see cref="SparaNodArgStatusTidsstyrd"/></para>
		/// </summary>
		/// <param name="v">Nodstatus utan tidsstyrning.</param>
		/// <returns>Nodstatus med tidsstyrning.</returns>
		public static implicit operator SparaNodArgStatusTidsstyrd(SparaNodArgStatus v)
		{
			// A null status converts to null instead of an empty timed status, so an absent status
			// stays absent.
			if (v == null)
			{
				return null;
			}

			// Only the three flags are copied; GiltigFrom and GiltigTom are left null because this
			// status has no validity period.
			return new SparaNodArgStatusTidsstyrd()
			{
				Borttagen = v.Borttagen,
				Temporär = v.Temporär,
				Utkast = v.Utkast
			};
		}
		/// <summary>
		/// <para xml:lang="sv-SE">Möjlighet att göra en explicit konvertering av <see cref="SparaNodArgStatusTidsstyrd"/> till <see cref="SparaNodArgStatus"/></para>
		/// </summary>
		/// <param name="v">Nodstatus med tidsstyrning.</param>
		/// <returns>Nodstatus utan tidstyrning.</returns>
		public static explicit operator SparaNodArgStatus(SparaNodArgStatusTidsstyrd v)
		{
			// Explicit because the conversion loses data: GiltigFrom and GiltigTom of the timed
			// status are dropped.
			if (v == null)
			{
				return null;
			}

			return new SparaNodArgStatus()
			{
				Borttagen = v.Borttagen,
				Temporär = v.Temporär,
				Utkast = v.Utkast
			};
		}

		/// <summary>
		/// Keeps unknown members received with this status; the conversion operators above do not
		/// carry it over to the other type.
		/// </summary>
		ExtensionDataObject System.Runtime.Serialization.IExtensibleDataObject.ExtensionData
		{
			set;
			get;
		}
	}
#pragma warning restore
}
