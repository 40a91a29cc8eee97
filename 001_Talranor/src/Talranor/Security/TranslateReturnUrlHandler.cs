namespace Talranor.Security
{
	/// <summary>
	/// Declares an event-style callback that returns a translated return URL string.
	/// </summary>
	public delegate string TranslateReturnUrlHandler(object sender, ReturnUrlArgs e);
}
