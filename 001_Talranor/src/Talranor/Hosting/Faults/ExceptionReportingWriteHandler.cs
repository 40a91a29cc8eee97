using System.Threading.Tasks;

namespace Talranor.Hosting.Faults
{
	/// <summary>
	/// Delegate. Code that wants to trace and log exceptions must connect to this delegate.
	/// </summary>
	public delegate void ExceptionReportingWriteHandler(object sender, ExceptionReportingWriteEventArgs args);

	/// <summary>
	/// Awaitable variant without a sender; subscribers get only the event arguments.
	/// </summary>
	public delegate Task ExceptionReportingWriteHandlerAsync(ExceptionReportingWriteEventArgs args);
}
