namespace Talranor.Data
{
	using System; using System.Data;
	using System.Data.Common;
	using System.Data.SqlClient;

	/// <summary>
	/// Provides an object to contain a command and related state information.
	/// </summary>
	public class DataSessionCommand : IDisposable
	{
		/// <summary>
		/// Annotates whether the connection should be closed with the command is complete.
		/// </summary>
		public bool CloseConnection { get; set; }

		/// <summary>
		/// The database command.
		/// </summary>
		public SqlCommand Command { get; set; }

		/// <summary>
		/// Disposes the underlying command.
		/// </summary>
		public void Dispose()
		{
			// Command must be set before Dispose, or this throws. CloseConnection is not used
			// here.
			this.Command.Dispose();
		}
	}
}
