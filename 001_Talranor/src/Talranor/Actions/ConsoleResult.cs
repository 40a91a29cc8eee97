using System;
using System.Runtime.Remoting.Lifetime;

namespace Talranor.Actions
{
	/// <summary>
	/// Represents a console result.
	/// </summary>
	public class ConsoleResult : MarshalByRefObject, IConsoleResult
	{
		/// <summary>
		/// Every member forwards to this inner result unchanged. It is not checked for null here.
		/// </summary>
		IConsoleResult result;

		/// <summary>
		/// Initializes a new instance of the Talranor.Actions.ConsoleResult class.
		/// </summary>
		/// <param name="result">The value of the result property.</param>
		public ConsoleResult(IConsoleResult result)
		{
			this.result = result;
		}


		/// <summary>
		/// Writes the data.
		/// </summary>
		/// <param name="type">The type.</param>
		/// <param name="context">Passive context.</param>
		public void WriteData(string type, object context = null)
		{
			this.result.WriteData(type, context);
		}


		/// <summary>
		/// Writes the line.
		/// </summary>
		/// <param name="s">The s.</param>
		public void WriteLine(string s = null)
		{
			this.result.WriteLine(s);
		}


		/// <summary>
		/// Writes the error line.
		/// </summary>
		/// <param name="s">The s.</param>
		public void WriteErrorLine(string s = null)
		{
			this.result.WriteErrorLine(s);
		}


		/// <summary>
		/// Writes the warning line.
		/// </summary>
		/// <param name="s">The s.</param>
		public void WriteWarningLine(string s = null)
		{
			this.result.WriteWarningLine(s);
		}


		/// <summary>
		/// Completes this instance.
		/// </summary>
		/// <param name="command">The command.</param>
		public void Complete(string command)
		{
			this.result.Complete(command);
		}


		/// <summary>
		/// Inputs the specified question.
		/// </summary>
		/// <param name="question">The question.</param>
		/// <returns>The value of the input-question.</returns>
		public string Input(string question)
		{
			return this.result.Input(question);
		}


		/// <summary>
		/// Inputs the key.
		/// </summary>
		/// <param name="question">The question.</param>
		/// <returns>The value by input key from the question.</returns>
		public string InputKey(string question)
		{
			return this.result.InputKey(question);
		}


		/// <summary>
		/// Clears this instance.
		/// </summary>
		public void Clear()
		{
			this.result.Clear();
		}


		/// <summary>
		/// Reconnects this instance.
		/// </summary>
		public void Reconnect()
		{
			this.result.Reconnect();
		}


		/// <summary>
		/// Closes this instance.
		/// </summary>
		public void Close()
		{
			this.result.Close();
		}


		/// <summary>
		/// By using src remoting the lifetime service is shared among all session.
		/// </summary>
		/// <returns>The initialized lifetime service object.</returns>
		public override object InitializeLifetimeService()
		{
			// Lease settings can only be changed while the lease is in its Initial state. Later
			// calls return the existing lease untouched.
			var lease = (ILease)base.InitializeLifetimeService();

			if (lease.CurrentState == LeaseState.Initial)
			{
				// Worked example: an idle object lives 60 minutes after activation, and each
				// remote call tops the remaining lease up to at least 60 seconds. Sponsors get up
				// to 60 minutes to answer.
				lease.InitialLeaseTime = TimeSpan.FromMinutes(60);
				lease.SponsorshipTimeout = TimeSpan.FromMinutes(60);
				lease.RenewOnCallTime = TimeSpan.FromSeconds(60);

			}

			return lease;
		}
	}
}
