namespace Talranor.Actions
{
	/// <summary>
	/// Represents a console result.
	/// </summary>
	public interface IConsoleResult
	{
		/// <summary>
		/// Writes the line.
		/// </summary>
		/// <param name="s">The s.</param>
		void WriteLine(string s);

		/// <summary>
		/// Writes the error line.
		/// </summary>
		/// <param name="s">The s.</param>
		void WriteErrorLine(string s);

		/// <summary>
		/// Writes the warning line.
		/// </summary>
		/// <param name="s">The s.</param>
		void WriteWarningLine(string s);

		/// <summary>
		/// Writes the data.
		/// </summary>
		/// <param name="type">The type.</param>
		/// <param name="context">The context.</param>
		void WriteData(string type, object context);

		/// <summary>
		/// Completes the specified command.
		/// </summary>
		/// <param name="command">The command.</param>
		void Complete(string command);

		/// <summary>
		/// Inputs the specified question.
		/// </summary>
		/// <param name="question">The question.</param>
		/// <returns>The value by input key from the question.</returns>
		string Input(string question);

		/// <summary>
		/// Inputs the key.
		/// </summary>
		/// <param name="question">The question.</param>
		/// <returns>The value by input key from the question.</returns>
		string InputKey(string question);

		/// <summary>
		/// Clears this instance.
		/// </summary>
		void Clear();

		/// <summary>
		/// Reconnects this instance.
		/// </summary>
		void Reconnect();

		/// <summary>
		/// Closes this instance.
		/// </summary>
		void Close();
	}
}
