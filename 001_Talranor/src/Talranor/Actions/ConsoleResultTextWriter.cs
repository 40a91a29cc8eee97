using System;
using System.IO;
using Talranor.Actions;

namespace Talranor.Actions
{
    /// <summary>
    /// Represents a console result.
    /// </summary>
    public class ConsoleResultTextWriter : MarshalByRefObject, IConsoleResult
    {
        /// <summary>
        /// Normal lines, prompts and completions use this colour; errors are red and warnings are
        /// yellow.
        /// </summary>
        private const ConsoleColor localConsoleColor = ConsoleColor.Green;
        TextWriter output;
        TextReader reader;
        ActionHandler close;
        ActionHandler reconnect;

        /// <summary>
        /// Initializes a new instance of the Talranor.Actions.ConsoleResult class.
        /// </summary>
        /// <param name="output">The value of the result property.</param>
        /// <param name="reader">The value of the reader property.</param>
        /// <param name="close">The value of the close property.</param>
        /// <param name="reconnect">The value of the reconnect property.</param>
        public ConsoleResultTextWriter(TextWriter output, TextReader reader, ActionHandler close, ActionHandler reconnect)
        {
            // A null writer or reader falls back to the process console streams.
            if (output == null) { this.output = Console.Out; } else { this.output = output; }
            if (reader == null) { this.reader = Console.In; } else { this.reader = reader; }
            // Close and Reconnect invoke these handlers directly, with this instance as the
            // sender.
            this.close = close;
            this.reconnect = reconnect;
        }

        /// <summary>
        /// Writes the data.
        /// </summary>
        /// <param name="type"></param>
        /// <param name="context"></param>
        public void WriteData(string type, object context)
        {
         
        }
        
        /// <summary>
        /// Writes the line.
        /// </summary>
        /// <param name="s"></param>
        public void WriteLine(string s)
        {
            Output(s, localConsoleColor);
        }

        /// <summary>
        /// Writes the error line.
        /// </summary>
        /// <param name="s"></param>
        public void WriteErrorLine(string s)
        {
            Output(s, ConsoleColor.Red);
        }

        /// <summary>
        /// Writes the warning line.
        /// </summary>
        /// <param name="s"></param>
        public void WriteWarningLine(string s)
        {
            Output(s, ConsoleColor.Yellow);
        }

        /// <summary>
        /// Completes this instance.
        /// </summary>
        /// <param name="command">The command.</param>
        public void Complete(string command)
        {
            Output(command, localConsoleColor);
        }

        /// <summary>
        /// Inputs the specified question.
        /// </summary>
        /// <param name="question">The question.</param>
        /// <returns>The value of the input-question.</returns>
        public string Input(string question)
        {
            // Returns null when the reader is at the end of its stream, as TextReader.ReadLine
            // does.
            Output(question, localConsoleColor);
            return reader.ReadLine();
        }

        /// <summary>
        /// Inputs the key.
        /// </summary>
        /// <param name="question">The question.</param>
        /// <returns></returns>
        public string InputKey(string question)
        {
            Output(question, localConsoleColor);
            // The key is read through ConsoleHelper, not through the reader given to the
            // constructor. The empty WriteLine after it goes to output.
            string resultValue = ConsoleHelper.ReadPassword(256);
            output.WriteLine();
            return resultValue;
        }

        /// <summary>
        /// Outputs the specified s.
        /// </summary>
        /// <param name="s"></param>
        /// <param name="color"></param>
        private
        void Output(string s, ConsoleColor color)
        {
            // The colour is set on the global Console even when output is another writer. The
            // previous colour is put back after each line.
            ConsoleColor saveColor = Console.ForegroundColor;
            Console.ForegroundColor = color;
            output.WriteLine(s);
            Console.ForegroundColor = saveColor;
        }

        /// <summary>
        /// Clears this instance.
        /// </summary>
        public void Clear()
        {
        }


        /// <summary>
        /// Reconnects this instance.
        /// </summary>
        public void Reconnect()
        {
            reconnect(this);
        }

        /// <summary>
        /// Closes this instance.
        /// </summary>
        public void Close()
        {
            close(this);
        }

        /// <summary>
        /// By using src remoting the lifetime service is shared among all session.
        /// </summary>
        /// <returns>The initialized lifetime service object.</returns>
        public override object InitializeLifetimeService()
        {
            // A null lease means the object never expires under remoting, so it lives until its
            // application domain ends.
            return null;
        }
    }
}
