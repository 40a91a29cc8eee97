/*
 * Holds enums for version 2 request and result values; none sets explicit numbers, so each first
 * member is 0 and is the default of its type, and reordering members shifts every numeric value
 * after the change.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	using Client.Interfaces;

	public enum AuthProcessStatus
	{
		pending,
		completed,
		failed,
	}

	public enum ContractsGetOrder
	{
		auto,
		address,
		rentalObjectNumber,
		status,
	}

	public enum ContractsItemPostActorType
	{
		customerContact,
		customer,
		user,
	}

	/// <summary>
	/// Single-member enum, so its only value is also its default.
	/// </summary>
	public enum ErrandsInspectionsGetOrder
	{
		primaryObjectNumber,
	}

	public enum ErrandsItemGetOrder
	{
		auto,
	}

	public enum ErrandsItemMessagesItemGetOrder
	{
		auto,
		query,
	}

	public enum ErrandsTypesGetContext
	{
		create,
		query,
	}

	public enum MarketObjectsGetOrder
	{
		publishFrom,
		publishTo,
		price,
		availableFrom,
		sizeArea,
		locationAddress,
	}

	public enum ReviewEventType
	{
		approved,
		rejected,
		invalidated,
	}

	public enum SigningsGetOrder
	{
		created,
	}

	public enum SigningsProcessesPostResultStatus
	{
		pending,
		completed,
		failed,
	}

	public enum SystremFilesItemFileExtensionTypes
	{
		pdf,
		gif,
		jpg,
		jpeg,
		png,
		bmp,
	}

	public enum TextFormat
	{
		Email,
		Phone,
	}
}
