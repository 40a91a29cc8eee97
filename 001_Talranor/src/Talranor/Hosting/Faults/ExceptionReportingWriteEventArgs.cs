/*
 * Event data for writing an exception report. Handlers read the exception and its context, then
 * call SetIsHandled with the result, which sets ReturnResult and IsHandled together;
 * ResetIsHandled clears both.
 */
using Miroto;
using Talranor.Data;

namespace Talranor.Hosting.Faults
{
	public class ExceptionReportingWriteEventArgs : System.EventArgs
	{
		public System.Exception Exception { get; set; }

		public string Source { get; set; }

		public string AppInstanceId { get; set; }

		public string AdditionalInformation { get; set; }

		public FaultPriority FaultPriority { get; set; }

		public bool IsHandled { get; private set; }

		public ReportingInfo ReturnResult { get; private set; }

		public void SetIsHandled(ReportingInfo result)
		{
			this.ReturnResult = result;
			this.IsHandled = true;
		}

		public void ResetIsHandled()
		{
			this.ReturnResult = null;
			this.IsHandled = false;
		}
	}

}
