/*
 * Defines the nested parts of an errand row: accounting coding, VAT registration, an incoming
 * accounting reference, the linked object with its type and address, and participants made of a
 * type and an actor. Accounting coding nests three levels deep, from the coding item to its rows
 * and then to their parts. None of these classes has any behavior; they only carry serialized
 * data.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class ErrandItemsRowsItemParticipantActor
    {
        public string id { get; set; }
        public string localId { get; set; }
        public string officialNumber { get; set; }
        public string displayName { get; set; }
    }

    public class ErrandsItemRowsItemAccountingCodingItem
	{
		public List<ErrandsItemRowsItemAccountingCodingItemRowsItem> rows { get; set; }
	}

	public class ErrandsItemRowsItemAccountingCodingItemRowsItem
	{
		/// <summary>
		/// Each coding row carries its own debit flag and its own list of parts.
		/// </summary>
		public bool debit { get; set; }
		public List<ErrandsItemRowsItemAccountingCodingItemRowsItemPartsItem> parts { get; set; }
	}

	public class ErrandsItemRowsItemAccountingCodingItemRowsItemPartsItem
	{
		/// <summary>
		/// A part pairs a dimension and a value with the display name of its type.
		/// </summary>
		public string typeDisplayName { get; set; }
		public string dimension { get; set; }
		public string value { get; set; }
	}

	public class ErrandsItemRowsItemAccountingVat
	{
		public bool registered { get; set; }
	}

	public class ErrandsItemRowsItemIncomingAccounting
	{
		public string reference { get; set; }
	}

	public class ErrandsItemRowsItemObject
	{
		public string id { get; set; }
		public string localId { get; set; }
		public ErrandsItemRowsItemObjectType type { get; set; }
		public string displayName { get; set; }
		public ErrandsItemRowsItemAddress address { get; set; }
	}

	public class ErrandsItemRowsItemObjectType
	{
		public string id { get; set; }
		public string displayName { get; set; }
		public string typeClassDisplayName { get; set; }
	}

	public class ErrandsItemRowsItemParticipant
	{
		public ErrandsItemRowsItemParticipantType type { get; set; }
		/// <summary>
		/// The actor class uses the prefix ErrandItems rather than ErrandsItem, so it must be
		/// referred to by exactly that name.
		/// </summary>
		public ErrandItemsRowsItemParticipantActor actor { get; set; }
	}

	public class ErrandsItemRowsItemParticipantType
	{
		public string id { get; set; }
		public string displayName { get; set; }
	}
}
