/*
 * One note change on a case row for a save request, with each editable value wrapped in a Change
 * type. SkapaFrån turns EntitetnoteringInfo items into these objects, copying only the note text
 * and type id.
 */
using Miroto.Pm.Api.Grund.DataContracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
	[DataContract(Namespace = PinfoAnrop.WsPinfo1Namespace)]
	public partial class SparaÄrendeRadArgNotering : IExtensibleDataObject
	{
		[DataMember(EmitDefaultValue = false)]
		public long? EntitetNoteringId { get; set; }

		[DataMember(EmitDefaultValue = false)]
		public long EntitetId { get; set; }

		/// <summary>
		/// These members are public fields rather than properties; DataMember serializes them in
		/// the same way, and any field left null is omitted.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public ChangeString Notering;

		[DataMember(EmitDefaultValue = false)]
		public ChangeNullableDateTime Borttagen;

		[DataMember(EmitDefaultValue = false)]
		public ChangeBool Sparad;

		[DataMember(EmitDefaultValue = false)]
		public Change<EntitetNoteringTypReferens> NoteringTyp;

		
		[DataMember(EmitDefaultValue = false)]
		public ChangeNullableDateTime GiltigTill;

		[DataMember(EmitDefaultValue = false)]
		public ChangeBool ÄrFlaggad;

		[DataMember(EmitDefaultValue = false)]
		public SparaÄrendeRadNotifieringAktör[] ÄrendeRadNotifieringAktörer { get; set; }

		/// <summary>
		/// Implemented explicitly, so members unknown to this contract are kept through
		/// deserialization and written back without showing on the public surface.
		/// </summary>
		ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }

		public static SparaÄrendeRadArgNotering[] SkapaFrån(EntitetnoteringInfo[] noteringInfo)
		{
			var temp = new List<SparaÄrendeRadArgNotering>();
			// Null and empty input both return null, not an empty array. Otherwise each element
			// and its Typ are read directly, so both must be non-null; for example, three infos
			// give three objects.
			if (noteringInfo == null || noteringInfo.Count() == 0)
			{
				return null;
			}
			foreach (var info in noteringInfo)
			{
				temp.Add(
					new SparaÄrendeRadArgNotering
					{
						Notering = new ChangeString { Värde = info.Text },
						NoteringTyp = new Change<EntitetNoteringTypReferens>
						{
							Värde = new EntitetNoteringTypReferens
							{
								EntitetNoteringTypId = info.Typ.EntitetnoteringTypId
							}
						}
					});
			}

			return temp.ToArray();
		}
	}
}
