/*
 * Declares the data contracts for the internal estate API: response models describing estate
 * nodes, objects and structures, and ServiceStack request DTOs whose Route attributes bind each
 * request to a path and verbs under /internal/estate. Nodes form a tree, because an EstateNode
 * holds navigation groups that in turn hold further EstateNodes and node classes. The GET requests
 * implement IReturn<T>, which tells a typed ServiceStack client which model to deserialize the
 * reply into, while the PATCH and POST requests declare no response type. The patch requests wrap
 * most changeable fields in Patch<T>, and the structure patch nests installation and space patches
 * so one call can carry changes to all three. The last two namespaces hold small enums used
 * alongside these contracts.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	using System;
	using System.Collections.Generic;
	using ServiceStack;
	using Client.Interfaces;
	using Version2.Client.Interfaces;

	/// <summary>
	/// Central node model, reused by objects, contracts, links and structures; the children
	/// property makes the type recursive.
	/// </summary>
	public class EstateNode
	{
		public string id { get; set; }
		public string guid { get; set; }
		public string number { get; set; }
		public string displayName { get; set; }
		public EstateNodeClass @class { get; set; }
		public EstateNodeType type { get; set; }
		public EstateNodeEntity entity { get; set; }
		public string subText { get; set; }
		public string iconText { get; set; }
		/// <summary>
		/// Each group pairs a list of child nodes with the node classes offered for that group, so
		/// a node's subtree arrives grouped rather than as a flat list.
		/// </summary>
		public List<EstateNodeNavigationGroup> children { get; set; }
		/// <summary>
		/// Both bounds are nullable, so either end can be left unset.
		/// </summary>
		public DateTime? fromDate { get; set; }
		public DateTime? toDate { get; set; }
		public EstateNodeAmount amount { get; set; }
		public string code { get; set; }
		public string linkedObjectText { get; set; }
	}

	public class EstateNodeAmount
	{
		public decimal? value { get; set; }
		public string displayName { get; set; }
		public Unit type { get; set; }
	}

	/// <summary>
	/// Describes a node class; nodeType points back to an EstateNodeType, and the same class shape
	/// is embedded in EstateNode, navigation groups, settings and the structure POST.
	/// </summary>
	public class EstateNodeClass
	{
		public string id { get; set; }
		public string displayName { get; set; }
		public string referenceName { get; set; }
		public string code { get; set; }
		public EstateNodeClassGroup group { get; set; }
		public EstateNodeType nodeType { get; set; }
		public string linkTypeId { get; set; }
		public EstateNodeClassAmount amount { get; set; }
	}

	public class EstateNodeClassGroup
	{
		public string id { get; set; }
		public string displayName { get; set; }
		public string referenceName { get; set; }
	}

	/// <summary>
	/// Join point of the node tree: items holds child EstateNodes and types holds EstateNodeClass
	/// entries, and either list is null when not sent.
	/// </summary>
	public class EstateNodeNavigationGroup
	{
		public string id { get; set; }
		public string displayName { get; set; }
		public List<EstateNode> items { get; set; }
		public List<EstateNodeClass> types { get; set; }
	}

	public class EstateNodeType
	{
		public string id { get; set; }
		public string displayName { get; set; }
		public string referenceName { get; set; }
		public EstateNodeTypePresentation presentation { get; set; }
	}

	/// <summary>
	/// Display settings for a node type: boolean flags sit beside header strings of matching name
	/// (number/numberHeader, displayName/displayNameHeader, subtext/subtextHeader,
	/// code/codeHeader), while amount uses amountLabel and amountTypeUnit instead of a header.
	/// </summary>
	public class EstateNodeTypePresentation
	{
		public bool number { get; set; }
		public string numberHeader { get; set; }
		public bool displayName { get; set; }
		public string displayNameHeader { get; set; }
		public bool forceDisplayName { get; set; }
		public bool subtext { get; set; }
		public string subtextHeader { get; set; }
		public bool amount { get; set; }
		/// <summary>
		/// A nullable int, unlike the flags, so it can be absent; EstateStructureItemPatch and
		/// EstateStructureItemPost carry an amountTypeId of the same type.
		/// </summary>
		public int? amountTypeId { get; set; }
		public bool description { get; set; }
		public string typeHeader { get; set; }
		public bool code { get; set; }
		public string codeHeader { get; set; }
		public bool to { get; set; }
		public bool from { get; set; }
		public string amountTypeUnit { get; set; }
		public string type { get; set; }
		public string amountLabel { get; set; }
	}

	public class EstateObjectAddress
	{
		public string address { get; set; }
		public string city { get; set; }
	}

	public class EstateObjectBuilding
	{
		public string id { get; set; }
		public string displayName { get; set; }
		public string number { get; set; }
		/// <summary>
		/// Floors and build year are strings, so this model does no numeric parsing or range
		/// checking.
		/// </summary>
		public string floors { get; set; }
		public string buildYear { get; set; }
	}

	public class EstateObjectContract
	{
		public string id { get; set; }
		public DateTime? fromDate { get; set; }
		public DateTime? toDate { get; set; }
		/// <summary>
		/// version is itself an EstateNode and customers is a node list, so contract parties reuse
		/// the node shape.
		/// </summary>
		public EstateNode version { get; set; }
		public List<EstateNode> customers { get; set; }
	}

	public class EstateObjectIncluded
	{
		public string id { get; set; }
		public string displayName { get; set; }
		public string part { get; set; }
		/// <summary>
		/// fromDate is non-nullable while toDate is nullable; if the sender omits fromDate it stays
		/// at default(DateTime), which is DateTime.MinValue, not null.
		/// </summary>
		public DateTime fromDate { get; set; }
		public DateTime? toDate { get; set; }
	}

	/// <summary>
	/// Aggregate returned by EstateObjectItemGet: the object's own node plus address, building,
	/// size, landlords, included items, parent links, price and contracts, each of which is null
	/// when absent.
	/// </summary>
	public class EstateObjectItem
	{
		public EstateNode node { get; set; }
		public string id { get; set; }
		public string sign { get; set; }
		public string floor { get; set; }
		public string number { get; set; }
		public EstateObjectSize size { get; set; }
		public EstateObjectAddress address { get; set; }
		public EstateObjectBuilding building { get; set; }
		public List<EstateObjectLandlord> landlords { get; set; }
		public List<EstateObjectIncluded> included { get; set; }
		public List<EstateObjectLink> parents { get; set; }
		public EstateObjectPrice price { get; set; }
		public List<EstateObjectContract> contracts { get; set; }
	}

	public class EstateObjectLandlord
	{
		public string id { get; set; }
		public string displayName { get; set; }
		public DateTime? fromDate { get; set; }
	}

	/// <summary>
	/// Each link group carries a display name and its own list of nodes.
	/// </summary>
	public class EstateObjectLink
	{
		public string displayName { get; set; }
		public List<EstateNode> links { get; set; }
	}

	public class EstateObjectMaintenance
	{
		public List<EstateNodeNavigationGroup> groups { get; set; }
		public EstateMaintenanceActions actions { get; set; }
		public string objectId { get; set; }
	}

	/// <summary>
	/// A total price beside its breakdown; nothing here computes the total from the parts, so the
	/// two agree only as far as the sender makes them.
	/// </summary>
	public class EstateObjectPrice
	{
		public decimal? price { get; set; }
		public List<EstateObjectPricePart> parts { get; set; }
	}

	public class EstateObjectPricePart
	{
		public string id { get; set; }
		public string displayName { get; set; }
		public string code { get; set; }
		public DateTime? fromDate { get; set; }
		public DateTime? toDate { get; set; }
		public decimal? price { get; set; }
		/// <summary>
		/// Both flags are nullable, so a part can carry neither true nor false for them.
		/// </summary>
		public bool? isAddition { get; set; }
		public bool? isRent { get; set; }
	}

	public class EstateObjectSize
	{
		public string id { get; set; }
		public string displayName { get; set; }
		/// <summary>
		/// Non-nullable, so a missing area deserializes as 0, unlike the nullable area on
		/// EstateStructureSpace.
		/// </summary>
		public decimal area { get; set; }
	}

	/// <summary>
	/// The {id} placeholder fills the id property; details is a plain bool, so it is false when not
	/// given.
	/// </summary>
	[Route("/internal/estate/node/{id}", "GET, OPTIONS")]
	public class EstateNodeItemGet : IReturn<EstateNodeItem>
	{
		public string id { get; set; }
		public bool details { get; set; }
	}

	/// <summary>
	/// Node search request; every option is nullable, so an unset option can be told apart from
	/// false or zero.
	/// </summary>
	[Route("/internal/estate/node", "GET, OPTIONS")]
	public class EstateNodeGet : IReturn<EstateNodes>
	{
		public string search { get; set; }
		public int? limit { get; set; }
		public bool? getFilterTypes { get; set; }
		public string filterType { get; set; }
		public bool? filtertypIgnoreraNoHits { get; set; }
		public DateTime? date { get; set; }
		public bool? GetHistory { get; set; }
		public bool? SearchEntities { get; set; }
		public bool? AllowScriptedReslt { get; set; }
	}

	[Route("/internal/estate/object/{id}", "GET, OPTIONS")]
	public class EstateObjectItemGet : IReturn<EstateObjectItem>
	{
		public string id { get; set; }
	}

	/// <summary>
	/// Maintenance view for one object; the response groups nodes in the same
	/// EstateNodeNavigationGroup shape used by EstateNode.children.
	/// </summary>
	[Route("/internal/estate/object/{id}/maintenance", "GET, OPTIONS")]
	public class EstateObjectItemMaintenanceGet : IReturn<EstateObjectMaintenance>
	{
		public string id { get; set; }
	}

	/// <summary>
	/// PATCH with no IReturn&lt;T&gt;, so typed clients get no declared response model; nodeId,
	/// class, model, amountUnitId and ended are plain values while the rest are wrapped in
	/// Patch&lt;T&gt;, and ended holds false unless set.
	/// </summary>
	[Route("/internal/estate/maintenance/action/{id}", "PATCH, OPTIONS")]
	public class EstateMaintenanceActionItemPatch
	{
		public string id { get; set; }
		public string nodeId { get; set; }
		public Patch<string> reasonId { get; set; }
		public EstateMaintenanceActionItemClass @class { get; set; }
		public EstateMaintenanceActionModel model { get; set; }
		public Patch<string> note { get; set; }
		public Patch<DateTime?> date { get; set; }
		public Patch<DateTime?> orderDate { get; set; }
		public Patch<DateTime?> plannedDate { get; set; }
		public Patch<decimal?> actualCost { get; set; }
		public Patch<decimal?> costFactor { get; set; }
		public Patch<string> priority { get; set; }
		/// <summary>
		/// Unlike actualCost and costFactor, the wrapped type here is a non-nullable decimal.
		/// </summary>
		public Patch<decimal> amount { get; set; }
		public string amountUnitId { get; set; }
		public bool ended { get; set; }
	}

	/// <summary>
	/// Installation details for a structure node; manufacturer is a nested object here, while
	/// EstateStructureInstallationPatch refers to it only by manufacturerId.
	/// </summary>
	public class EstateStructureInstallation
	{
		public string id { get; set; }
		public EstateStructureInstallationManufacturer manufacturer { get; set; }
		public string model { get; set; }
		public string serie { get; set; }
		public string note { get; set; }
		public string product { get; set; }
		public string manufacturerText { get; set; }
		public DateTime? installedDate { get; set; }
	}

	public class EstateStructureInstallationManufacturer
	{
		public string id { get; set; }
		public string displayName { get; set; }
		/// <summary>
		/// The property is spelled warrenty; renaming it changes the member name the serializer
		/// reads and writes.
		/// </summary>
		public EstateStructureInstallationManufacturerWarranty warrenty { get; set; }
	}

	/// <summary>
	/// A warranty can be given as a length in years and months, both short?, and as dates; this
	/// model does not relate the two.
	/// </summary>
	public class EstateStructureInstallationManufacturerWarranty
	{
		public string id { get; set; }
		public short? years { get; set; }
		public short? months { get; set; }
		public DateTime? date { get; set; }
		public DateTime? fromDate { get; set; }
		public DateTime? toDate { get; set; }
	}

	/// <summary>
	/// Response for EstateStructureItemGet: the node plus optional installation and space parts,
	/// its navigation groups and presentation settings.
	/// </summary>
	public class EstateStructureItem
	{
		public EstateNode node { get; set; }
		public EstateStructureInstallation installation { get; set; }
		public List<EstateNodeNavigationGroup> navigationGroups { get; set; }
		public EstateStructureSpace space { get; set; }
		public EstateNodeTypePresentation presentation { get; set; }
	}

	public class EstateStructureSettings
	{
		public List<EstateStructureInstallationManufacturer> manufacturers { get; set; }
		public List<EstateNodeClass> classes { get; set; }
		public EstateNodeTypePresentation presentation { get; set; }
	}

	public class EstateStructureSpace
	{
		public string id { get; set; }
		/// <summary>
		/// Nullable, so normalHeight can be left unset rather than false.
		/// </summary>
		public bool? normalHeight { get; set; }
		public decimal? height { get; set; }
		public decimal? area { get; set; }
	}

	/// <summary>
	/// Has its own PATCH route, yet EstateStructureItemPatch also embeds it as installation, so one
	/// shape serves both the standalone endpoint and the nested change.
	/// </summary>
	[Route("/internal/estate/structure/installation/{id}", "PATCH, OPTIONS")]
	public class EstateStructureInstallationPatch
	{
		public string id { get; set; }
		public Patch<string> manufacturerId { get; set; }
		public Patch<string> model { get; set; }
		public Patch<string> serie { get; set; }
		public Patch<string> note { get; set; }
		public Patch<string> product { get; set; }
	}

	[Route("/internal/estate/structure/{id}", "GET, OPTIONS")]
	public class EstateStructureItemGet : IReturn<EstateStructureItem>
	{
		public string id { get; set; }
	}

	/// <summary>
	/// amountTypeId is a plain int? outside Patch&lt;T&gt;, and installation and space are nested
	/// patch objects, so one request can change the node, its installation and its space together.
	/// </summary>
	[Route("/internal/estate/structure/{id}", "PATCH, OPTIONS")]
	public class EstateStructureItemPatch
	{
		public string id { get; set; }
		public Patch<string> nodeClassId { get; set; }
		public Patch<DateTime?> date { get; set; }
		public Patch<DateTime?> toDate { get; set; }
		public Patch<string> subText { get; set; }
		public Patch<decimal?> amount { get; set; }
		public int? amountTypeId { get; set; }
		public Patch<string> displayName { get; set; }
		public Patch<string> number { get; set; }
		public Patch<string> code { get; set; }
		public EstateStructureInstallationPatch installation { get; set; }
		public EstateStructureSpacePatch space { get; set; }
	}

	/// <summary>
	/// Creates a structure node; the route ends in a slash and has no {id}, and the class is sent
	/// as a whole EstateNodeClass object rather than an id.
	/// </summary>
	[Route("/internal/estate/structure/", "POST, OPTIONS")]
	public class EstateStructureItemPost
	{
		public string nodeId { get; set; }
		public EstateNodeClass @class { get; set; }
		public DateTime? date { get; set; }
		public string subText { get; set; }
		public decimal? area { get; set; }
		public decimal? amount { get; set; }
		public int? amountTypeId { get; set; }
		/// <summary>
		/// Declared as object, so any value can be assigned and the serializer decides its wire
		/// form.
		/// </summary>
		public object errandId { get; set; }
		public string displayName { get; set; }
		public string number { get; set; }
		public string code { get; set; }
		public EstateStructureInstallation installation { get; set; }
		public EstateStructureSpace space { get; set; }
	}

	/// <summary>
	/// manufacturers and classes are plain bools sharing names with the lists in
	/// EstateStructureSettings, and both are false when not set.
	/// </summary>
	[Route("/internal/estate/structure/settings/", "GET, OPTIONS")]
	public class EstateStructureSettingsGet : IReturn<EstateStructureSettings>
	{
		public string id { get; set; }
		public string useReferenceName { get; set; }
		public string nodeTypeReferenceName { get; set; }
		public bool manufacturers { get; set; }
		public bool classes { get; set; }
	}

	/// <summary>
	/// Used by EstateStructureItemPatch as space and, unlike the installation patch, has no route
	/// of its own.
	/// </summary>
	public class EstateStructureSpacePatch
	{
		public string id { get; set; }
		public Patch<bool?> normalHeight { get; set; }
		public Patch<decimal?> height { get; set; }
		public Patch<decimal?> area { get; set; }
	}

	/// <summary>
	/// Status block for an errand: three non-nullable flags plus nullable dates; the planed
	/// spelling is part of two member names.
	/// </summary>
	public class ErrandsItemStatus
	{
		public string id { get; set; }
		public bool canceled { get; set; }
		public bool draft { get; set; }
		public bool temporary { get; set; }
		public DateTime? finishedDate { get; set; }
		public DateTime? arrivedDate { get; set; }
		public DateTime? finishByDate { get; set; }
		public DateTime? planedFinishByDate { get; set; }
		public DateTime? planedStartDate { get; set; }
		public ErrandsItemStatusType type { get; set; }
	}
}
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types
{
	using System;
	using System.Collections.Generic;
	using Internal.Client.Interfaces;
	using Client.Interfaces;
	using Version2.Client.Interfaces;

	/// <summary>
	/// Both enums list auto first, so with implicit numbering auto is 0 and is the default value of
	/// each.
	/// </summary>
	public enum ErrandsGeneralItemGetOrder
	{
		auto,
		query,
	}

	public enum ErrandsGeneralItemMessageGetOrder
	{
		auto,
		query,
	}
}
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
	using System;
	using System.Collections.Generic;
	using Internal.Client.Interfaces;
	using Version2.Client.Interfaces;

	/// <summary>
	/// Explicit values with gaps, so the members are not contiguous and code must use these exact
	/// numbers; no member is 0, so default(SigneringDokumentFormatReferens) matches no named
	/// member.
	/// </summary>
	public enum SigneringDokumentFormatReferens
	{
		Fil = 21,
		Text = 31,
		TextKort = 32,
		DefinitionJson = 41,
	}

	/// <summary>
	/// Values start at 12, so the default 0 is again not a named member.
	/// </summary>
	public enum SigneringDokumentTyp
	{
		Original = 12,
		Undertecknad = 13,
	}

	/// <summary>
	/// Numbered from 0, so the default value of this enum is Nod.
	/// </summary>
	public enum ÄrendeRadNodstigdelTyp
	{
		Nod = 0,
		Nodklass = 1,
		Detalj = 2,
	}
}
