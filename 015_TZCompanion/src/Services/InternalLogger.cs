/*
 * Writes formatted log entries to timestamped text files, capping the entries per file and keeping
 * about thirty files on disk, and can pack the newest files into a zip archive. Initialize must
 * run first: it picks the per-file entry limit, opens the first file and prunes old ones. Each
 * method that records an item builds it and passes it to Write. Write notifies ItemAdded
 * subscribers, drops repeated lines, and rolls to a new file when the day changes or the limit is
 * reached. It also swallows any failure, so logging does not throw into callers.
 */
using BradeZo.Framework;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading;
using Xamarin.Essentials;

namespace TZCompanion.Services
{
	public class InternalLogger : IInternalLogger
	{
		private StreamWriter _Writer = null;
		private bool _Verbose;
		private string _OutputDirectory;
		
		/// <summary>
		/// Per-file entry limits; verbose mode gets the larger one because only then are Debug
		/// items written to the file.
		/// </summary>
		static readonly int MaxLogCountVerbose = 100000;
		static readonly int MaxLogCountNonVerbose = 10000;
		/// <summary>
		/// Pruning threshold used by DeleteOldFiles; after a prune 29 files remain, so opening the
		/// next file brings the count back to 30.
		/// </summary>
		static readonly int MaxFileCount = 30;
		
		int _MaxLogEntryCount= 0;
		/// <summary>
		/// Counts entries written to the current file; CreateNewFileWriterNow resets it and Write
		/// compares it against _MaxLogEntryCount.
		/// </summary>
		int _LogEntryCount = 0;
		/// <summary>
		/// Write compares only its Day component, to detect a change of day.
		/// </summary>
		DateTime _DateOfLogFile;
		/// <summary>
		/// Last formatted entry written, used by Write to skip an entry identical to the one before
		/// it; the text includes the thread name, so the same message from two threads is not
		/// treated as a repeat.
		/// </summary>
		string _PreviousLogEntry = null;

		/// <summary>
		/// Guards the writer, the counters and the previous-entry state inside Write.
		/// </summary>
		private object _MultiThreadLock;
		public static readonly string LogDirectory = Path.Combine("Logs");

		public static readonly string ZippedLogsFileName = Path.Combine("logs.tzsupport");

		public bool EnableLogging { get; set; }

		public string LogFileName { get; private set; }
		
		public event EventHandler<LoggerItem> ItemAdded;
		
		public InternalLogger()
		{
			EnableLogging = true;
			_MultiThreadLock = new object();
		}

		public void Initialize(string outputDirectory, bool verboseMode)
		{
			_Verbose = verboseMode;
			_OutputDirectory = outputDirectory;
			if (verboseMode)
			{
				_MaxLogEntryCount = MaxLogCountVerbose;
			}
			else
			{
				_MaxLogEntryCount = MaxLogCountNonVerbose;
			}
			// A failure to open the file is reported to Trace because the file logger is not
			// usable yet; Write tries to open a file again on its next call.
			try
			{
				CreateNewFileWriterNow();
			}
			catch(Exception ex)
			{
				Trace.TraceError(ex.ToString());
			}
			// Pruning errors go through Error, so they are written to the newly opened file when
			// there is one.
			try
			{
				DeleteOldFiles();
			}
			catch(Exception ex)
			{
				Error(ex);
			}
		}

		/// <summary>
		/// Closes any current writer after stamping a handoff marker in it, then opens a new file
		/// named from the current time, writes a header with app and device info, and resets the
		/// entry count. When a previous file existed, the new file starts with a matching
		/// "continued" marker so the two files can be linked.
		/// </summary>
		void CreateNewFileWriterNow()
		{
			DateTime currentDate = DateTime.Now;
			bool continued = false;
			if(_Writer != null)
			{
				continued = true;
				_Writer.WriteLine(
		"************************************* New Log File Created at {0} *****************************************", currentDate);
				_Writer.Flush();
				_Writer.Dispose();
			   _Writer= null;
			}
			_DateOfLogFile = currentDate;
			// Fields are zero-padded from year down to second, e.g. hour 9, minute 5, second 7
			// become "090507", so sorting the names as strings follows creation time, which
			// DeleteOldFiles relies on.
			LogFileName = string.Format(CultureInfo.InvariantCulture, "{0:0000}-{1:00}-{2:00} {3:00}{4:00}{5:00}.log", currentDate.Year, currentDate.Month, currentDate.Day, currentDate.Hour, currentDate.Minute, currentDate.Second);

			_Writer = File.CreateText(Path.Combine(_OutputDirectory, LogFileName));
			_Writer.Write("Log File for ");
			_Writer.WriteLine(GetAppInfoString());

			_Writer.WriteLine();
			if(continued)
			{
				_Writer.WriteLine("************************************* Log File Continued at {0} ******************************************", currentDate);
			}
			_LogEntryCount = 0;
		}

		/// <summary>
		/// Once 30 or more .log files exist, deletes the lowest-sorting names until 29 remain; for
		/// example 32 files give indices 0 to 2, so three are removed.
		/// </summary>
		void DeleteOldFiles()
		{
			List<string> logFiles = GetFilesLog();
			if (logFiles.Count >= MaxFileCount)
			{
				// All paths share the same directory prefix, so sorting them orders them by the
				// timestamped file name.
				logFiles.Sort();
				for (int i = 0; i <= logFiles.Count - MaxFileCount; i++)
					File.Delete(logFiles[i]);
			}
		}

		public static string GetAppInfoString()
		{
			return $"{AppInfo.Name} App v{AppInfo.VersionString}.{AppInfo.BuildString} ({DeviceInfo.Model} - {DeviceInfo.Platform} - {DeviceInfo.VersionString})";
		}

		List<string> GetFilesLog()
		{
			List<string> retList = new List<string>();

			// Only files with the .log extension at the top level of the output directory are
			// considered.
			foreach(string fileName in Directory.EnumerateFiles(_OutputDirectory, "*.log"))
				retList.Add(fileName);

			return retList;
		}

		public void Beep(Logger.LoggerSoundType loggerSoundType)
		{
		}

		public void Perf(string id, string description)
		{
		}

		public void StartPerf(string id, LoggerFilter loggerFilter)
		{
		}

		public void Perf(string id)
		{
		}

		public void SetLicenseInformation(string info)
		{
		}

		public void SetOSInformation(string info)
		{
		}

		/// <summary>
		/// Debug items reach the file only in verbose mode; otherwise Write sends their text to
		/// Trace.
		/// </summary>
		public void Debug(string debugDescription)
		{
			LoggerItem loggerItem = new LoggerItem
			{
				Text = debugDescription,
				LoggerFilter = LoggerFilter.None,
				ItemType = LoggerItemType.Debug,
				Date = DateTime.Now
			};
			Write(loggerItem);
		}

		public void Debug(string debugDescription, LoggerFilter loggerFilter)
		{
			LoggerItem loggerItem = new LoggerItem
			{
				Text = debugDescription,
				LoggerFilter = loggerFilter,
				ItemType = LoggerItemType.Debug,
				Date = DateTime.Now
			};
			Write(loggerItem);
		}

		public void Error(string errorDescription, Exception ex)
		{
			LoggerItem loggerItem = new LoggerItem()
				{
					Text = errorDescription,
					ItemType = LoggerItemType.Error,
					Exception = ex,
					Date = DateTime.Now
				};
			// GetAssemblyNameOfCaller reads stack frame 2, which is the caller of this Error
			// overload only while it is called directly from here.
			loggerItem.Assembly = GetAssemblyNameOfCaller();
			Write(loggerItem);
		}

		public void Error(string errorDescription)
		{
			LoggerItem loggerItem = new LoggerItem()
			{
				Text = errorDescription,
				ItemType = LoggerItemType.Error,
				Date = DateTime.Now
			};
			loggerItem.Assembly = GetAssemblyNameOfCaller();
			Write(loggerItem);
		}

		public void Error(Exception exception)
		{
			LoggerItem loggerItem = new LoggerItem()
			{
				Exception = exception,
				ItemType = LoggerItemType.Error,
				Date = DateTime.Now
			};
			loggerItem.Assembly = GetAssemblyNameOfCaller();
			Write(loggerItem);
		}

		public void Information(string description)
		{
			LoggerItem loggerItem = new LoggerItem
			{
				Text = description,
				ItemType = LoggerItemType.Information,
				Date = DateTime.Now
			};
			Write(loggerItem);
		}

		/// <summary>
		/// Builds one entry as "[TYPE thread] (assembly) [filter] text", leaving out the assembly
		/// part when it is empty and the filter part when it is None. The exception and any
		/// additional info follow on later lines.
		/// </summary>
		public string LoggerItemToString(LoggerItem loggerItem)
		{
			StringBuilder sb = new StringBuilder();
			if(loggerItem.ItemType == LoggerItemType.Error)
			{
				sb.Append("[ERROR ");
			}
			if(loggerItem.ItemType == LoggerItemType.Information)
			{
				sb.Append("[Info ");
			}
			if(loggerItem.ItemType == LoggerItemType.Debug)
			{
				sb.Append("[Debug ");
			}
			if(loggerItem.ItemType == LoggerItemType.Suspect)
			{
				sb.Append("[SUSPECT ");
			}

			string s;
			string threadName =  Thread.CurrentThread.Name;
			// Unnamed threads are identified by their managed thread id instead.
			if(string.IsNullOrEmpty(threadName))
			{
				threadName = Thread.CurrentThread.ManagedThreadId.ToString(CultureInfo.InvariantCulture);
			}

			sb.Append(threadName);
			sb.Append("] ");

			if(!string.IsNullOrEmpty(loggerItem.Assembly))
			{
				s = string.Format(CultureInfo.InvariantCulture, "({0}) ", loggerItem.Assembly);
				sb.Append(s);
			}

			if(loggerItem.LoggerFilter != LoggerFilter.None)
			{
				s = string.Format(CultureInfo.InvariantCulture, "[{0}] ", loggerItem.LoggerFilter);
				sb.Append(s);
			}
			sb.Append(loggerItem.Text);

			if(loggerItem.Exception != null)
			{
				sb.AppendLine();
				string text = loggerItem.Exception.ToString();
				// Each line of the exception text is indented by ten spaces so it reads as a
				// continuation of the entry above it.
				string tab = "          ";
				text = tab + text.Replace(Environment.NewLine, Environment.NewLine + tab);
				sb.Append(text);
			}

			if(loggerItem.AdditionalInfo != null)
			{
				sb.AppendLine();
				sb.AppendLine("Additional Info: " + loggerItem.AdditionalInfo);
			}

			return sb.ToString();
		}

		// PRIVATE METHODS

		private void Write(LoggerItem loggerItem)
		{
			// The catch-all keeps a failing disk, handler or formatter from reaching the caller;
			// an exception thrown by an ItemAdded handler also skips writing that item.
			try
			{
				if(EnableLogging)
				{
					// Subscribers are notified before the verbose filter is applied, so they
					// receive Debug items even when the file does not; the sender passed is null.
					if(ItemAdded != null)
					{
						ItemAdded(null, loggerItem);
					}
					
					if(_Verbose == false && loggerItem.ItemType == LoggerItemType.Debug)
					{
						Trace.WriteLine(loggerItem.Text);
						return;
					}
					// The writer is null after Initialize failed to open a file or after the file
					// filled up; reopening here starts a fresh file with the count reset.
					if(_Writer == null)
					{
						CreateNewFileWriterNow();
					}
					if(_Writer != null)
					{
						lock(_MultiThreadLock)
						{
							string currentLogEntry = LoggerItemToString(loggerItem);
							// An entry identical to the previous one is neither written nor
							// counted.
							if(currentLogEntry != _PreviousLogEntry)
							{

								++_LogEntryCount;
								// Example in non-verbose mode: the entry that takes the count to
								// 10001 closes the file with a "Log full" marker and is not
								// written itself; the next Write opens a new file.
								if(_LogEntryCount > _MaxLogEntryCount)
								{
									_Writer.WriteLine("************************************ Log full ************************************");
									_Writer.Flush();
									_Writer.Dispose();
									_Writer = null;
								}
								else
								{
									DateTime currentDate = DateTime.Now;
									// When the day has changed, the new file is opened before the
									// entry is written, so the entry goes into the new day's file.
									if(_DateOfLogFile.Day != currentDate.Day)
									{
										CreateNewFileWriterNow();
										try
										{
											DeleteOldFiles();
										}
										catch(Exception ex)
										{
											// Error re-enters Write on the same thread while the
											// lock is held; a C# lock is re-entrant for its owning
											// thread, so this does not block.
											Error(ex);
										}
									}
									if(string.IsNullOrEmpty(currentLogEntry) == false)
									{
										// The year uses "00" but prints all of its digits, so the
										// full year appears.
										string s = string.Format(CultureInfo.InvariantCulture, "{0:00}-{1:00}-{2:00} {3:00}:{4:00}:{5:00} - {6}", loggerItem.Date.Year, loggerItem.Date.Month, loggerItem.Date.Day, loggerItem.Date.Hour, loggerItem.Date.Minute, loggerItem.Date.Second, currentLogEntry);
										_Writer.WriteLine(s);
										_Writer.Flush();
										_PreviousLogEntry = currentLogEntry;
									}
								}
							}
						}
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Returns the simple name of the assembly that declares the method two frames up, which is
		/// the caller of the public Error or Suspect method. Returns an empty string when any step
		/// yields null or throws.
		/// </summary>
		private string GetAssemblyNameOfCaller()
		{
			string assemblyName = string.Empty;
			try
			{
				StackFrame sF = new System.Diagnostics.StackTrace(false).GetFrame(2);
				if(sF != null)
				{
					System.Reflection.MethodBase mB = sF.GetMethod();
					if(mB != null)
					{
						Type type = mB.DeclaringType;
						if(type != null)
						{
							System.Reflection.Assembly assembly = type.Assembly;
							if(assembly != null)
							{
								System.Reflection.AssemblyName assemblyMae = assembly.GetName();
								if(assemblyMae != null)
								{
									assemblyName = assemblyMae.Name;
								}
							}
						}
					}
				}
			}
			catch
			{
				assemblyName = string.Empty;
			}
			return assemblyName;
		}

		public static string ZipLast5LogFiles()
		{
			// Takes every file in the log folder, not only .log files, and sorts them ordinally so
			// the timestamped names run from oldest to newest.
			var logFiles = Directory.EnumerateFiles(Path.Combine(BradeZo.Core.CoreApi.PathManagerCurrentPath, LogDirectory)).OrderBy(f => f, StringComparer.Ordinal).ToList();

			// File.Create overwrites an archive left by an earlier call, so the returned path
			// holds only this call's entries.
			var zipFilePath = Path.Combine(BradeZo.Core.CoreApi.PathManagerTempPath, ZippedLogsFileName);
			using (var zipFileStream = File.Create(zipFilePath))
			{
				using (var archive = new ZipArchive(zipFileStream, ZipArchiveMode.Create))
				{
					// Takes up to the last five entries in name order, walking backwards,
					// e.g. 8 files yield indices 7 down to 3.
					for (var i = logFiles.Count()-1; i >= 0 && (logFiles.Count() - i) < 6; --i)
					{
						var entryName = Path.GetFileName(logFiles.ElementAt(i));

						bool shouldCleanupTempFile = false;
						//To make sure the log file is not in use before compressing it
						Stream stream = null;
						try
						{
							//File is fine and accessible
							stream = File.Open(logFiles.ElementAt(i), FileMode.Open, FileAccess.Read);
						}
						catch (IOException)//Is being used by another process, make a copy
						{
							shouldCleanupTempFile = true;
						}
						finally
						{
							if (stream != null)
								stream.Dispose();
						}

						var filePathUsedForZip = logFiles.ElementAt(i);
						// A file that could not be opened is copied to the temp folder under the
						// same name and the copy is zipped; the finally block deletes that copy
						// even when compression fails.
						if (shouldCleanupTempFile)
						{
							filePathUsedForZip = Path.Combine(BradeZo.Core.CoreApi.PathManagerTempPath, entryName);
							File.Copy(logFiles.ElementAt(i), filePathUsedForZip);
						}
						
						try
						{
							using (var originalFileStream = File.Open(filePathUsedForZip, FileMode.Open, FileAccess.Read))
							{
								using (var compressionStream = archive.CreateEntry(entryName).Open())
								{
									originalFileStream.CopyTo(compressionStream);
								}
							}
						}
						finally
						{
							if(shouldCleanupTempFile)
								File.Delete(filePathUsedForZip);
						}
					}
				}
			}
			return zipFilePath;
		}

		/// <summary>
		/// Here the caller supplies the whole item, and only its Assembly is overwritten; frame 2
		/// resolves to the caller of Suspect.
		/// </summary>
		public void Suspect(LoggerItem loggerItem)
		{
			loggerItem.Assembly = GetAssemblyNameOfCaller();
			Write(loggerItem);
		}

	}
}
