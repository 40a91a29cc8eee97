namespace Talranor.Threading
{
	/// <summary>
	/// Declares a callback taking one untyped state object and returning nothing.
	/// </summary>
	public delegate void WorkHandler(object state);
}
