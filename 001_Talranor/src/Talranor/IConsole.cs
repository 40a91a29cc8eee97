using Talranor.Actions;

namespace Talranor
{
	/// <summary>
	/// Represents a console interface.
	/// </summary>
	public interface IConsole
	{
		/// <summary>
		/// Runs the specified message type.
		/// </summary>
		/// <param name="result">The message type.</param>
		/// <param name="cmd">The command.</param>
		/// <param name="args">The args.</param>
		void Run(ConsoleResult result, string cmd, object[] args);
	}
}
