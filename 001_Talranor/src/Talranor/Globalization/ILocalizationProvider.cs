/*
 * Declares lookup and maintenance of localized strings and texts, each addressed by an integer id
 * plus a language LCID. NewStringId and NewTextId sit beside per-language Add and Update members.
 * Remove has overloads with and without an LCID. Only GetString by name and GetLanguages take no
 * session context.
 */
using Talranor.Sessions;

namespace Talranor.Globalization
{
	/// <summary>
	/// An interface for interacting with a localization provider.
	/// </summary>
	public interface ILocalizationProvider
	{
		string GetString(string systemStringName, int lcid, bool returnNullIfMissing = false);
		string GetString(SessionContext sessionContext, int stringId, int lcid);

		LanguageInfo[] GetLanguages();

		int NewStringId(SessionContext sessionContext);
		void AddString(SessionContext sessionContext, int stringId, int lcid, string localizedString);
		void UpdateString(SessionContext sessionContext, int stringId, int lcid, string localizedString);
		void RemoveString(SessionContext sessionContext, int stringId);
		void RemoveString(SessionContext sessionContext, int stringId, int lcid);
		StringInfo[] GetStrings(SessionContext sessionContext, int stringId);
		string GetText(SessionContext sessionContext, int textId, int lcid);
		StringInfo[] GetTexts(SessionContext sessionContext, int textId);
		int NewTextId(SessionContext sessionContext);
		void AddText(SessionContext sessionContext, int textId, int lcid, string localizedText);
		void UpdateText(SessionContext sessionContext, int textId, int lcid, string localizedText);
		void RemoveText(SessionContext sessionContext, int textId);
		void RemoveText(SessionContext sessionContext, int textId, int lcid);
	}
}
