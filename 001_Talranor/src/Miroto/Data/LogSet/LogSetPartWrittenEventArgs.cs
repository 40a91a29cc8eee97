using System;

namespace Miroto.Data.LogSet
{
	/// <summary>Tells which log part file was finished.</summary>
	public class LogSetPartWrittenEventArgs : EventArgs
	{
		public LogSetPartWrittenEventArgs(string fileName)
		{
			FileName = fileName;
		}

		public string FileName { get; }
	}
}
