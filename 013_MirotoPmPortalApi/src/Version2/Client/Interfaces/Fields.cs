/*
 * Declares the field contract: IField exposes a data type, and optional interfaces add a display
 * name, lookup of a child field by one segment, and removed or temporary timestamps, while the
 * patch interfaces carry the matching changes as Patch<T> values and a path.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	using System;
	using Client.Interfaces;

	public interface IField
	{
		string dataType { get; }
	}

	public interface IFieldDisplayName : IField
	{
		string displayName { get; }
	}

	public interface IFieldFind : IField
	{
		IField Find(string segment);
	}

	public interface IFieldInnerDataType
	{
		string type { get; }
	}

	public interface IFieldPatch
	{
	}

	public interface IFieldPatchDataType
	{
		Patch<string> dataType { get; }
	}

	public interface IFieldPatchId
	{
		Patch<string> id { get; set; }
	}

	public interface IFieldPatchPath
	{
		string path { get; }
	}

	public interface IFieldPatchRemove
	{
		Patch<bool> remove { get; set; }
	}

	public interface IFieldPatchTemporary
	{
		Patch<bool> temporary { get; set; }
	}

	public interface IFieldRemoved : IField
	{
		DateTime? removed { get; }
	}

	public interface IFieldTemporary : IField
	{
		DateTime? temporary { get; }
	}
}
