using System;

namespace Talranor.Actions
{
	/// <summary>
	/// Represents an Action Log interface.
	/// </summary>
	public interface IActionLog
	{
		/// <summary>
		/// Gets a value indicating whether this instance has errors.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance has errors; otherwise, <c>false</c>.
		/// </value>
		bool HasErrors { get; }

		/// <summary>
		/// Gets a value indicating whether this instance has entries.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance has entries; otherwise, <c>false</c>.
		/// </value>
		bool HasEntries { get; }

		/// <summary>
		/// Gets the indentation.
		/// </summary>
		/// <value>
		/// The indentation.
		/// </value>
		int Indentation { get; }

		/// <summary>
		/// Indents this instance.
		/// </summary>
		void Indent();

		/// <summary>
		/// Unindent this instance.
		/// </summary>
		void Unindent();

		/// <summary>
		/// Writes the passive line to action log.
		/// </summary>
		/// <param name="s">A string to be written to the action log.</param>
		void WritePassiveLine(string s);

		/// <summary>
		/// Writes the passive line to action log.
		/// </summary>
		/// <param name="s">A string to be written to the action log.</param>
		/// <param name="args">An object to be written to the action log.</param>
		void WritePassiveLine(string s, params object[] args);

		/// <summary>
		/// Writes this instance to the action log.
		/// </summary>
		void WriteLine();

		/// <summary>
		/// Writes the line to action log.
		/// </summary>
		/// <param name="s">A string to be written to the action log.</param>
		void WriteLine(string s);

		/// <summary>
		/// Writes the line to action log.
		/// </summary>
		/// <param name="s">A string to be written to the action log.</param>
		/// <param name="args">An object to be written to the action log.</param>
		void WriteLine(string s, params object[] args);

		/// <summary>
		/// Writes the progress to action log.
		/// </summary>
		/// <param name="progress">The progress.</param>
		void WriteProgress(ActionProgressLog progress);

		/// <summary>
		/// Writes the error line to action log.
		/// </summary>
		/// <param name="s">A string to be written to the action log.</param>
		void WriteErrorLine(string s);

		/// <summary>
		/// Writes the error line to action log.
		/// </summary>
		/// <param name="s">A string to be written to the action log.</param>
		/// <param name="args">An object to be written to the action log.</param>
		void WriteErrorLine(string s, params object[] args);
	}
}
