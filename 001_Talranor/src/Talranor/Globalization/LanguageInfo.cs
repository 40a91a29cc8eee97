using System;

namespace Talranor.Globalization
{
	/// <summary>
	/// Marked so the runtime serializer accepts it. It has no fields to write.
	/// </summary>
	[Serializable]
	public class LanguageInfo
	{
	}
}
