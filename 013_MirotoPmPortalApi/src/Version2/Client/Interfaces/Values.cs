/*
 * Declares the element and value contracts: IElement exposes identity, type, removed and temporary
 * timestamps and lookups by child id, and the setter interfaces let code write those same members
 * separately. The patch interfaces describe removed and temporary as Patch<bool> flags, while the
 * read interfaces expose them as nullable timestamps.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	using System;
	using Client.Interfaces;

	public interface IElement
	{
		string id { get; }
		string type { get; }
		DateTime? removed { get; }
		DateTime? temporary { get; }

		IElement Child(string id);
		ElementFindResult Find(IElement parent, string id);
	}

	public interface IElementDisplayName
	{
		string GetDisplayName();
	}

	public interface IElementPatch
	{
		string id { get; }
		Patch<string> type { get; }
		Patch<bool> removed { get; }
		Patch<bool> temporary { get; }
	}

	public interface IElementRemovedSetter
	{
		DateTime? removed { set; }
	}

	public interface IElementTemporarySetter
	{
		DateTime? temporary { get; set; }
	}

	public interface IElementTypeSetter
	{
		string type { set; }
	}

	public interface IValue
	{
	}

	public interface IValueDataType : IValue
	{
		/// <summary>
		/// Takes the IField the value belongs to, so callers need that field at hand to ask a value
		/// for its data type.
		/// </summary>
		string GetDataType(IField field);
	}

	public interface IValueFind : IValue
	{
		IValue Find(string segment);
	}

	public interface IValueInnerDataType : IValue
	{
		string innerDataType { get; }
	}

	public interface IValuePatch
	{
	}

	public interface IValuePatchPath
	{
		string path { get; }
	}

	public interface IValuePatchRemove
	{
		Patch<bool> remove { get; set; }
	}

	public interface IValuePatchTemporary
	{
		Patch<bool> temporary { get; set; }
	}

	public interface IValueProtectedStatus : IValue
	{
		ValueProtectedStatus status { get; }
	}

	public interface IValueRemoved : IValue
	{
		DateTime? removed { get; }
	}

	public interface IValueTemporary : IValue
	{
		DateTime? temporary { get; }
	}
}
