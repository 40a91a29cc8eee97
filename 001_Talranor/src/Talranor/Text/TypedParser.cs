namespace Talranor.Text
{
	/// <summary>
	/// Declares a parser turning a string into a value of TValue.
	/// </summary>
	public delegate TValue TypedParser<TValue>(string data);
}
