using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text;
using System.Globalization;
using System.Threading;
using Miroto.IO;
using Miroto.Threading;
using Talranor.Hosting;

namespace Miroto.Data.LogSet
{
	/// <summary>Writes data to multiple rolling log files.</summary>
	/// <remarks>Writing logs is queued, so even when writes are the only events that occurred in the log, multiple files may
	/// be opened/written/closed. This is different than closing/opening files with a timeout interval between them.</remarks>
	public class LogSetWriter : IDisposable
	{
		private const int AverageLineSize = 250; //The average size of a logged line (we count all text + tabs + \r\n).
		private const int FileDeleteAttempts = 20; //The amount of attempts to delete log files before considering an exception.
		private const int FileOpenAttempts = 50; //The amount of attempts to create the file before raising an exception.
		private const int PendingWritesLimit = 20000; //The maxiumum amount of pending writes before we start blocking writing threads.
		private const int PendingWritesLimitWait = 100; //The amount of milli-seconds to wait per block while there are too many pending writes.

		private readonly string dir;
		private string filePrefix;
		private string fileExtension;
		private TimeSpan writeChangeInterval;

		private readonly long maxTotalSize; //The maximum total space allowed for the logs.
		private readonly long maxFileSize; //The maximum size of a single file in the logs.
		private readonly int maxFileCount; //The maximum amount of files in the log.
		private long currentTotalSize;
		private long currentFileCount;

		private FileStream fileWriter;
		private string fileWriterFileName;
		private StreamWriter streamWriter;

		private readonly Timer changeWriterTimer;
		private long pendingWrites; //In order to not kill the pool while having too many connections, we use this field to check we don't write log osf too many connections.
		private readonly bool fileShareRead;
		private readonly bool absorbErrors;

		/// <summary>Gets the file prefix.</summary>
		/// <value>The file prefix.</value>
		public string FilePrefix { get { return filePrefix; } }

		public LogSetWriter(string dir, string filePrefix, string fileExtension, TimeSpan writeChangeInterval,
			long maxTotalSize, long maxFileSize, bool fileShareRead, bool absorbErrors, int maxFileCount, EventHandler<LogSetWriterCleanArgs> cleaned = null)
		{
			// The stored path is made absolute so comparisons against FileInfo.FullName in
			// RaiseLogSetPartWrittenOnExisting match the open file's name.
			this.dir = Path.GetFullPath(dir);
			
			this.filePrefix = PathFormatUtility.PlatformPath(filePrefix);
			this.fileExtension = fileExtension;

			this.writeChangeInterval = writeChangeInterval;

			this.maxTotalSize = maxTotalSize;
			this.maxFileSize = maxFileSize;
			this.maxFileCount = maxFileCount;

			this.fileShareRead = fileShareRead;
			this.absorbErrors = absorbErrors;

			if(cleaned != null)
				this.cleaned += cleaned;

			Directory.CreateDirectory(dir);

			//Initialize the current size and count.
			try
			{
				CleanFilesIfNeeded();
			}
			catch(Exception ex)
			{
				//We will try to clean next time we change the log.
				Talranor.ExceptionReporting.ReportOneWay(new ApplicationException("Failed to clean old log files.", ex));
			}

			AppDomain.CurrentDomain.DomainUnload += CurrentDomain_ProcessExit;
			AppDomain.CurrentDomain.ProcessExit += CurrentDomain_ProcessExit;
			// The timer closes the current part every writeChangeInterval; the next write opens a
			// fresh file, so an idle log keeps no file open.
			changeWriterTimer = new Timer(ChangeWriterTimer, null, writeChangeInterval, writeChangeInterval);
		}

		public void RaiseLogSetPartWrittenOnExisting(bool reverse = false, bool queuedLogSetPartWrittenEvent = true)
		{
			lock(this)
			{
				IEnumerable<FileInfo> files = new DirectoryInfo(dir).GetFiles(filePrefix + "*" + fileExtension, SearchOption.TopDirectoryOnly).AsEnumerable();

				if(reverse)
					files = files.OrderByDescending(i => i.Name, StringComparer.Ordinal);
				else
					files = files.OrderBy(i => i.Name, StringComparer.Ordinal);

				foreach(FileInfo file in files)
				{
					// The part currently being written is skipped; it is reported when CloseWriter
					// finishes it.
					if(fileWriterFileName == null || file.FullName != fileWriterFileName)
					{
						try
						{
							// An exclusive open succeeds only if no writer, including another
							// process, holds the file, so only finished parts are reported.
							using(File.Open(file.FullName, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
							{
							}
							//If we can access this file for write, then i don't think that we have its writer, so we should probably raise the LogSetPartWritten event of it.
							RaiseLogSetPartWritten(file.FullName, queuedLogSetPartWrittenEvent);
						}
						catch(IOException)
						{
						}
						catch(UnauthorizedAccessException)
						{
						}
					}
				}
			}
		}

		private void CurrentDomain_ProcessExit(object sender, EventArgs e)
		{
			Dispose();
		}

		private void CleanFilesIfNeeded()
		{
			currentTotalSize = CalculateFileSpaceUsage();
			currentFileCount = CalculateFileCount();
			// Exceeding either limit triggers a clean; the size and count are refreshed here even
			// when nothing is deleted.
			if(currentTotalSize > maxTotalSize || currentFileCount > maxFileCount)
				CleanFiles();
		}

		private long CalculateFileSpaceUsage()
		{
			return new DirectoryInfo(dir).GetFiles(filePrefix + "*" + fileExtension, SearchOption.TopDirectoryOnly).Select(i => GetFileLength(i)).Sum();
		}

		private long CalculateFileCount()
		{
			return new DirectoryInfo(dir).GetFiles(filePrefix + "*" + fileExtension, SearchOption.TopDirectoryOnly).Count();
		}

		private static long GetFileLength(FileInfo i)
		{
			try
			{
				return i.Length;
			}
			catch(FileNotFoundException)
			{
				return 0; //In this case the file doesn't exist so we should not count it.
			}
		}

		private void OpenFileStream()
		{
			Exception ex = null;
			for(int i = 0; i < FileOpenAttempts; i++)
			{
				//Create a unique file for the stream.
				string fileName = Path.Combine(dir, filePrefix + "." + DateTime.UtcNow.ToString("yyyyMMdd.HHmmss.ffff") + fileExtension);

				if(File.Exists(fileName))
					//Ok. maybe it was the same millisecond etc.
					ex = new ApplicationException(string.Format("File {0} already exists.", fileName));
				else
				{
					//We'll try until we get a unique file that isn't blocked. we can't test for block as this could have already
					//happened between tests, so we count on the generated name to prevent this to begin with.
					try
					{
						fileWriterFileName = fileName;
						// CreateNew fails if the name already exists, so two writers never share a
						// file. FileShare.Delete lets cleaning remove a part while it is still
						// open.
						fileWriter = new FileStream(fileName, FileMode.CreateNew, FileAccess.Write, fileShareRead ? FileShare.Read | FileShare.Delete : FileShare.Delete);
						streamWriter = new StreamWriter(fileWriter, Encoding.UTF8);
						//Opened OK, all done.
						return;
					}
					catch(ThreadAbortException) //We don't want to absorb these. because wcf throws them for no good reason.
					{
						throw;
					}
					catch(Exception exception)
					{
						ex = exception;
					}
				}

				//Wait a bit before trying again, in order to give the other process that has the file a chance to end.
				Thread.Sleep(StaticRandom.Next(10, FileOpenAttempts));
			}

			throw new InvalidOperationException("Failed to generate unique file name for rolling-log in " + FileOpenAttempts + " attempts.", ex);
		}

		/// <summary>Removes the oldest files until we are below the required threshold. The threshold is the size set in the ctor.</summary>
		private void CleanFiles()
		{
			lock(this)
			{
				//We will recalc to make sure we are not cleaning a file that is new. (maybe that is the whole reason we need to clean - because the system
				//crashed and left too many logs.
				currentTotalSize = CalculateFileSpaceUsage();
				currentFileCount = CalculateFileCount();
				// Either value may be negative when only the other limit is exceeded.
				long bytesToFree = currentTotalSize - maxTotalSize;
				long fileCountToFree = currentFileCount - maxFileCount;

				StringBuilder cleanedFiles = new StringBuilder(); //In case we need to report errors about files.
				List<DateTime> datesList = new List<DateTime>();
				if(bytesToFree > 0 || fileCountToFree > 0)
				{
					long initialTotalSizeToClean = bytesToFree;
					long initialFileCountToClean = fileCountToFree;

					//We will try to free 10% more than needed, so we won't clean files every seconds.
					bytesToFree += (long)(maxTotalSize * 0.1);
					fileCountToFree += (long)(maxFileCount * 0.1);

					int numberOfFilesCleaned = 0;
					long totalSpaceCleaned = 0;

					foreach(FileInfo file in new DirectoryInfo(dir).GetFiles(filePrefix + "*" + fileExtension, SearchOption.TopDirectoryOnly)
						.OrderBy(i => i.Name)) //Alphabetically, old first.
					{
						//DO NOT use try-catch. we will get an error that we cannot delete because of being used, which we don't consider as
						//an error, as the system work as designed: we cannot access a file which is in use. still, we should not mark it as
						//cleaned.
						if(TryDeleteFile(file.FullName))
						{
							if(cleanedFiles.Length > 0)
								cleanedFiles.Append(", ");

							try
							{
								//Parse file date.
								string dateFormatted = file.Name.Substring(filePrefix.Length + 1, file.Name.Length - (filePrefix.Length) - fileExtension.Length - 1);
								string fullFormat = dateFormatted.Substring(0, 4) + "-" + dateFormatted.Substring(4, 2) + "-" + dateFormatted.Substring(6, 2) +
									" " + dateFormatted.Substring(9, 2) + ":" + dateFormatted.Substring(11, 2) + ":" + dateFormatted.Substring(13, 2) + "." +
									dateFormatted.Substring(16, 4);

								var date = DateTime.Parse(fullFormat);
								cleanedFiles.Append(date.ToString("o"));
								datesList.Add(date);
							}
							catch
							{
								cleanedFiles.Append("unknown");
							}

							bytesToFree -= file.Length;
							fileCountToFree -= 1;

							numberOfFilesCleaned += 1;
							totalSpaceCleaned += file.Length;
						}

						// The count test is strict, so at least one more file than the count
						// target is removed before the loop stops.
						if(bytesToFree <= 0 && fileCountToFree < 0) //We already cleared what we need...
							break;
					}

					//Log the info only if we actually did something.
					WriteCore("log_clean", "v1", DateTime.UtcNow.ToString("o"), numberOfFilesCleaned, totalSpaceCleaned, cleanedFiles.ToString());

					// Negative remainders become zero, so handlers see only the amount over the
					// limit at the moment cleaning started.
					this.OnClean(datesList, initialTotalSizeToClean < 0 ? 0 : initialTotalSizeToClean, initialFileCountToClean < 0 ? 0 : initialFileCountToClean);
				}
			}
		}

		public void OnClean(List<DateTime> datesList, long spaceToClean, long fileCountToClean)
		{
			var temp = cleaned;
			temp?.Invoke(this, new LogSetWriterCleanArgs(datesList, this.maxTotalSize, this.maxFileCount, spaceToClean, fileCountToClean));
		}

		private event EventHandler<LogSetWriterCleanArgs> cleaned;

		private static bool TryDeleteFile(string fileName)
		{
			Exception lastException = null;

			//Some files might be locked only briefly... any case.
			for(int i = 0; i < FileDeleteAttempts; i++)
			{
				try
				{
					// A file that is already gone counts as deleted, so a part removed elsewhere
					// still counts toward the amount freed.
					if(!File.Exists(fileName))
						return true;
					File.Delete(fileName);
					lastException = null;
				}
				catch(ThreadAbortException) //We don't want to absorb these. because wcf throws them for no good reason.
				{
					throw;
				}
				catch(Exception exception)
				{
					lastException = exception;
					// Randomized pauses of 300 to 700 milliseconds across 20 attempts can block
					// the caller, while holding the lock, for up to about 14 seconds per file.
					Thread.Sleep(StaticRandom.Next(300, 700));
					continue;
				}
				break;
			}

			if(lastException != null)
			{
				//Report the exception so we might find some threads leaking.
				Talranor.ExceptionReporting.ReportOneWay(new ApplicationException("Failed to delete log-set file ", lastException));

				//We cannot correct it, so might as well report it here.
				return false;
			}

			return true;
		}

		/// <summary>Suggests that the writer should consider changing the current log part.</summary>
		public void SuggestChangeLogPart()
		{
			// Runs on the pool so the caller is not blocked. It waits for pending writes for at
			// most 10 pauses, about one second, and then changes the part anyway.
			ThreadPool.QueueUserWorkItem(s =>
			{
				//Wait until there are no pending writes. we are probably about to change the log anyway.
				for(int i = 0; i < 10 && pendingWrites > 0; i++)
					Thread.Sleep(PendingWritesLimitWait);

				ChangeWriterTimer(null);
			});
		}

		/// <summary>A timer to regularily change the wtiter to the log.</summary>
		/// <param name="state">function state array, unused.</param>
		private void ChangeWriterTimer(object state)
		{
			try
			{
				ChangeWriter();
			}
			catch(ThreadAbortException)
			{
				throw;
			}
			catch(Exception ex)
			{
				Talranor.ExceptionReporting.ReportOneWay(new ApplicationException(string.Format("Failed to change LogSetWriter."), ex));
			}
		}

		/// <summary>Changes the writer to the log.</summary>
		private void ChangeWriter()
		{
			lock(this)
			{
				//Close current writer.
				CloseWriter();

				CleanFilesIfNeeded();
			}
		}

		/// <summary>Closes the current writer.</summary>
		private void CloseWriter()
		{
			lock(this)
			{
				//While streamwriter is null, it is either because we didn't open it at all (nothing ever was written to it)
				//or because we closed it. anyway, nothing to do then: we are already closed.
				if(streamWriter != null)
				{
					// The close marker is written before flushing so it ends up as the last line
					// of the finished part.
					WriteCore("log_close", "v1", DateTime.UtcNow.ToString("o"));
					string fileWriterFileName = this.fileWriterFileName;

					streamWriter.Flush();
					streamWriter.Close();
					streamWriter = null;
					fileWriter.Close();
					fileWriter = null;
					this.fileWriterFileName = null;

					// This is raised only after the streams are closed, so handlers can open or
					// move the file.
					RaiseLogSetPartWritten(fileWriterFileName);
				}
			}
		}

		private void RaiseLogSetPartWritten(string fileWriterFileName, bool queued = true)
		{
			EventHandler<LogSetPartWrittenEventArgs> temp = LogSetPartWritten;
			if(temp != null)
			{
				if(queued)
					ThreadPool.QueueUserWorkItem(s =>
					{
						temp.Invoke(this, new LogSetPartWrittenEventArgs(fileWriterFileName));
					});
				else
					temp.Invoke(this, new LogSetPartWrittenEventArgs(fileWriterFileName));
			}
		}

		/// <summary>Occurs when a log part gets finished and is ready to be read.</summary>
		public event EventHandler<LogSetPartWrittenEventArgs> LogSetPartWritten;

		/// <summary>Creates a new writer to the logs.</summary>
		private void CreateWriter()
		{
			lock(this)
			{
				OpenFileStream();
				WriteCore("log_start", "v1", DateTime.UtcNow.ToString("o"), Guid.NewGuid().ToString("N"), HostEnvironment.MachineName);
			}
		}

		public void Write(params object[] data)
		{
			// The counter goes up before queuing so Dispose and SuggestChangeLogPart see writes
			// that have not run yet.
			Interlocked.Increment(ref pendingWrites);

			//In order to not kill the pool while having too many connections, we use this field to check we don't write log osf too many connections.
			while(pendingWrites > PendingWritesLimit)
				Thread.Sleep(PendingWritesLimitWait); //Just wait until the pending are written, and then continue the write.

			//queue the writing in another thread, to to slow down the main thread which is where the caller processes send their requests.
			ThreadPool.QueueUserWorkItem(s =>
			{
				lock(this)
				{
					try
					{
						WriteCore(data);

						//Check the file size now, to get ready for next write.
						if(fileWriter.Length > maxFileSize - AverageLineSize)
							ChangeWriter();
					}
					catch(Exception ex)
					{
						if(absorbErrors)
							//Log failure to the console for supportability in the case where centralized logging fails.
							Console.WriteLine("Log set writer failed: " + ex);
						else
							Talranor.ExceptionReporting.ReportOneWay(new ApplicationException("Log set writer failed.", ex));
					}
					finally
					{
						// The decrement runs even when the write fails, so the throttle never
						// sticks because of an error.
						Interlocked.Decrement(ref pendingWrites);
					}
				}
			});
		}

		private void WriteCore(params object[] data)
		{
			//If before we wrote we could not get a writer, we should try again now.
			if(streamWriter == null)
				CreateWriter();

			// Measured by length after a flush, so the count includes the UTF-8 preamble and any
			// bytes the encoding adds.
			long ogPosition = fileWriter.Length; //This line marks how much the file has grown because of our writing.
			//Write the values.
			for(int i = 0; i < data.Length; i++)
			{
				object t = data[i];
				string v;

				if(t == null)
					v = null;
				else if(t is DateTime)
					v = ((DateTime)t).ToString("o");
				else if(t is IConvertible)
				{
					v = ((IConvertible)t).ToString(CultureInfo.InvariantCulture);
					v = CleanTabSegment(v);
				}
				else
				{
					v = t.ToString(); //Can really be any class.
					v = CleanTabSegment(v);
				}

				if(i > 0)
					streamWriter.Write("\t");
				streamWriter.Write(v);
			}

			//Write end of line.
			streamWriter.Write("\r\n");
			streamWriter.Flush();
			long spaceUsed = fileWriter.Length - ogPosition;
			currentTotalSize += spaceUsed;
		}

		private static string CleanTabSegment(string s)
		{
			// Backslash is escaped first, otherwise the backslashes added for tabs and newlines
			// would be doubled again. Example: a\tb becomes a\\tb.
			s = s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\r", "\\r").Replace("\n", "\\n");
			return s;
		}

		public void DeleteLogPart(string fileName)
		{
			TryDeleteFile(fileName);
		}

		~LogSetWriter()
		{
			Dispose(false);
		}

		/// <summary>Disposes the object.</summary>
		public void Dispose()
		{
			Dispose(true);
		}

		/// <summary>Disposes the object.</summary>
		/// <param name="disposing">Has dispose been called from Dispose command or from Garbage Collector?.</param>
		private void Dispose(bool disposing)
		{
			// A finalizer run does nothing, because the writer's streams may already be finalized.
			if(disposing)
			{
				changeWriterTimer.Dispose();

				//Some writes may be pending, wait until they are done.
				for(int i = 0; i < 10 && pendingWrites > 0; i++)
					Thread.Sleep(PendingWritesLimitWait);

				lock(this)
				{
					CloseWriter();
				}
			}
		}
	}

	/// <summary>Represents an event args that is passed when cleaning of LogSetWriter happens.</summary>
	public class LogSetWriterCleanArgs
	{
		/// <summary>Initializes a new instance of the <see cref="LogSetWriterCleanArgs" /> class.</summary>
		/// <param name="datesList">The dates list.</param>
		/// <param name="maxTotalSize">Maximum size of the total.</param>
		/// <param name="maxFileCount">The maximum amount of files in the log.</param>
		/// <param name="spaceToClean">The space to clean.</param>
		/// <param name="fileCountToClean">The number of files to clean.</param>
		public LogSetWriterCleanArgs(List<DateTime> datesList, long maxTotalSize, int maxFileCount, long spaceToClean, long fileCountToClean)
		{
			Dates = datesList;
			MaxTotalSize = maxTotalSize;
			MaxFileCount = maxFileCount;
			SpaceToClean = spaceToClean;
			FileCountToClean = fileCountToClean;
		}

		/// <summary>Gets the dates.</summary>
		/// <value>The dates.</value>
		public List<DateTime> Dates { get; }

		/// <summary>Gets the maximum size of the total.</summary>
		/// <value>The maximum size of the total.</value>
		public long MaxTotalSize { get; }

		/// <summary>Gets the maximum amount of files in the log.</summary>
		/// <value>The maximum file count.</value>
		public int MaxFileCount { get; }

		/// <summary>Gets the space to clean.</summary>
		/// <value>The space to clean.</value>
		public long SpaceToClean { get; }

		/// <summary>Gets the number of files to clean.</summary>
		/// <value>The number of files to clean.</value>
		public long FileCountToClean { get; }
	}

}
