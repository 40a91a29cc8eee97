/*
 * Wraps an array of note records so a whole list of notes travels as one contract object.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Entitet.DataContracts
{
	[DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
	public class EntitetNoteringListaInfo
	{
		/// <summary>
		/// Alla
		/// </summary>
		[DataMember]
		public EntitetNoteringInfo[] Alla { get; set; }
	}
}
