namespace Talranor.Actions
{
	/// <summary>
	/// Represents the default action.
	/// </summary>
	public delegate void DefaultAction();

	/// <summary>
	/// Represents the action handler.
	/// </summary>
	/// <param name="sender"></param>
	public delegate void ActionHandler(object sender);

	/// <summary>
	/// Represents a console action.
	/// </summary>
	/// <param name="result"></param>
	/// <param name="cmd"></param>
	/// <param name="args"></param>
	public delegate void ConsoleAction(ConsoleResult result, string cmd, object[] args);
}
