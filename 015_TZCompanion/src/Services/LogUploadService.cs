/*
 * Keeps a queue of report files waiting to be sent as support tickets, saves that queue as XML in
 * a pending-reports folder, and uploads pending entries when the app is idle and online.
 * Initialize receives the dependencies, and EndBoot then creates the folder, loads the saved queue
 * and registers the idle callback; the other methods expect that order. A single static semaphore
 * serializes every change to the entry list and to the XML file. EntriesChanged reports additions,
 * uploads and removals, but these changes reach the disk only at the end of the next idle pass.
 */
using BradeZo.Azure;
using BradeZo.Azure.Client;
using BradeZo.Core;
using BradeZo.Core.Web;
using BradeZo.Framework;
using BradeZo.IOC;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;
using System.IO;
using System.Xml.Serialization;
using BradeZo.Core.Threading;
using System.Globalization;

namespace TZCompanion.Services
{
	class LogUploadService : IEndBoot
	{
		/// <summary>
		/// One permit shared by all instances; SemaphoreSlim is not re-entrant, so code holding it
		/// must not wait on it again.
		/// </summary>
		static SemaphoreSlim _Semaphore = new SemaphoreSlim(1, 1);

		private List<LogEntry> _Entries;

		private IIdleService _IdleService;
		private BradeZoAzureClient _AzureClient;

		private static readonly Uri _UploadUri = new Uri("https://extranet.example");
		private static readonly string _PendingLogFilePath = Path.Combine(CoreApi.PathManagerDataPath, "PendingReports");
		/// <summary>
		/// The queue file sits in the same folder as the moved report files.
		/// </summary>
		private static readonly string _LogEntryFilePath = Path.Combine(_PendingLogFilePath, "Entries.xml");
		private XmlSerializer _Serializer;

		private const string _MFDTicketApiPath = "/support/createmfdticket";
		private const string _FeedbackApiPath = "/support/feedback";
		private const string _LogEntryFileRoot = "log_entries";

		#region Public API

		public event EventHandler<LogEvent> EntriesChanged;
        

        /// <summary>
        /// Returns a copy, so callers can enumerate it while the service changes the underlying
        /// list.
        /// </summary>
        public IReadOnlyList<LogEntry> Entries { get { return _Entries.ToList(); } }


		[InjectionMethodAttribute]
		public void Initialize([ServiceDependency] IIdleService idleService, [ServiceDependency] BradeZoAzureClient bradeZoAzureClient)
		{
			_IdleService = idleService;
			
			_AzureClient = bradeZoAzureClient;

			// The root element name must stay the same for files saved earlier to load.
			_Serializer = new XmlSerializer(typeof(List<LogEntry>),new XmlRootAttribute(_LogEntryFileRoot));

        }
        
        public void EndBoot()
		{
			CreateDirectories();
			DeserializeEntries();

			// Add idle callback
			_IdleService.AddTimeStampedIdleAsyncClient(OnIdleAsync,5000, "LogUploadService_OnIdleAsync");
		}

		/// <summary>
		/// Moves the report file into the pending folder under a timestamp-prefixed name, e.g.
		/// "a.log" becomes "yyyyMMdd_HH_mm_ss_a.log" with the current time filled in. It then
		/// queues a PendingUpload entry at the front, so the newest comes first. Returns false when
		/// the source file is missing or the move throws, for example because the target name
		/// already exists.
		/// </summary>
		public async Task<bool> AddPendingLog(string filePath, LogReportType logReportType, string deviceName, DateTime fileDate, string email, string description)
		{
			if (File.Exists(filePath) == false)
				return false;

			try
			{
				await _Semaphore.WaitAsync();

				// Move log file to new folder
				var logFileName = $"{DateTime.Now.ToString("yyyyMMdd_HH_mm_ss")}_{Path.GetFileName(filePath)}";
				var location = Path.Combine(_PendingLogFilePath, logFileName);
				File.Move(filePath, location);

				var logEntry = new LogEntry(logReportType, deviceName, fileDate, location, email, description);

				// Add new entries
				_Entries.Insert(0, logEntry);
				// The new entry exists only in memory until OnIdleAsync saves the list.
				EntriesChanged?.Invoke(this, new LogEvent(new List<LogEntry> { logEntry }, LogEventType.New));

				return true;
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
				return false;
			}
			finally
			{
				_Semaphore.Release();
			}
		}

		/// <summary>
		/// Removes entries marked Uploaded from the in-memory list and raises a Deleted event
		/// listing them; the event fires even when nothing was removed, with an empty list.
		/// </summary>
		public async Task ClearUploadedEntries()
		{
			try
			{
				await _Semaphore.WaitAsync();

				// Remove uploaded logs
				var uploadedLogs = _Entries.Where(e => e.Status == LogStatus.Uploaded).ToList();
				foreach (var uploadedLog in uploadedLogs)
					_Entries.Remove(uploadedLog);

				EntriesChanged?.Invoke(this, new LogEvent(uploadedLogs, LogEventType.Deleted));
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
			}
			finally
			{
				_Semaphore.Release();
			}
		}
		#endregion

		#region Private

		private void CreateDirectories()
		{
			if (!Directory.Exists(_PendingLogFilePath))
			{
				Directory.CreateDirectory(_PendingLogFilePath);
			}
		}

		/// <summary>
		/// Runs synchronously during EndBoot. A missing or unreadable XML file leaves an empty
		/// list, so boot continues with no queue.
		/// </summary>
		private void DeserializeEntries()
		{
			try
			{
				_Semaphore.Wait();
				if (File.Exists(_LogEntryFilePath))
				{
					using(StreamReader streamReader = new StreamReader(_LogEntryFilePath))
					{
						_Entries = (List<LogEntry>)_Serializer.Deserialize(streamReader);
					}
				}
				else
				{
					_Entries = new List<LogEntry>();
				}
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
				_Entries = new List<LogEntry>();
			}
			finally
			{
				_Semaphore.Release();
			}
		}

		private async Task SerializeEntries()
		{
			try
			{

				await _Semaphore.WaitAsync();
				if (_Entries != null)
				{
					// FileMode.Create replaces the previous file, so the XML holds exactly the
					// current list.
					using (FileStream fileStream = new FileStream(_LogEntryFilePath, FileMode.Create))
					{
						_Serializer.Serialize(fileStream, _Entries);
					}							
				}
			}
			catch (Exception ex)
			{
				Logger.Error(ex);
			}
			finally
			{
				_Semaphore.Release();

			}
		}

		/// <summary>
		/// Skips the connectivity check and the upload loop when the queue is empty, and skips the
		/// upload loop when offline, but saves the list in every case.
		/// </summary>
		private async Task OnIdleAsync()
		{
			bool hasLogs = _Entries != null && _Entries.Count > 0;

			if (hasLogs == true)
				hasLogs = (await WebService.Instance.InternetConnectivityStatus) == ConnectivityStatus.Connected;

			// Send pending logs
			if (hasLogs == true)
			{
				try
				{
					await _Semaphore.WaitAsync();
					// Entries are sent one at a time while the semaphore is held, which stops
					// AddPendingLog and ClearUploadedEntries from changing the list during this
					// foreach. An entry whose file no longer exists stays PendingUpload and is
					// skipped on every pass.
					foreach (var entry in _Entries)
					{
						if (entry.Status == LogStatus.PendingUpload
							&& File.Exists(entry.Location))
						{
							var isTicketSent = await TrySendTicketAsync(entry);
							if (isTicketSent)
							{
								entry.Status = LogStatus.Uploaded;
								try
								{
									// A failed delete is ignored, because the entry is already
									// Uploaded and will not be sent again.
									File.Delete(entry.Location);
								}
								catch { }
								EntriesChanged?.Invoke(this, new LogEvent(new List<LogEntry> { entry }, LogEventType.Modified));
							}
						}
					}
				}
				catch (Exception ex)
				{
					Logger.Error(ex);
				}
				finally
				{
					_Semaphore.Release();
				}
			}

			// Runs after the semaphore is released, because SerializeEntries waits on the same
			// semaphore and would never get it inside the section above.
			await SerializeEntries();
		}

		/// <summary>
		/// Posts the report file as the request body along with ticket fields, choosing the
		/// endpoint from the entry type. Returns true only on a success status; any exception,
		/// including the one from EnsureSuccessStatusCode, is logged and yields false, so the entry
		/// stays pending.
		/// </summary>
		private async Task<bool> TrySendTicketAsync(LogEntry entry)
		{
			try
			{
				var currentCulture = System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

				using (var fileStream = File.OpenRead(entry.Location))
				using (var fileContent = new StreamContent(fileStream))
				{
					var ticketData = new Dictionary<string, string>();

				
					var timezoneOffSet = string.Empty;
					try {
						// BaseUtcOffset ignores daylight saving; for example UTC+5:30 gives "330"
						// and UTC-3 gives "-180".
						if (TimeZoneInfo.Local != null)
							timezoneOffSet = TimeZoneInfo.Local.BaseUtcOffset.TotalMinutes.ToString();
					}
					catch { }

					if(string.IsNullOrWhiteSpace(timezoneOffSet))
						timezoneOffSet = "0";

					var path = string.Empty;
                    var subject = string.Empty;

                    // MFD reports go to the ticket endpoint with the device name in the subject;
                    // every other type, including unlisted values, goes to the feedback endpoint.
                    switch(entry.LogType)
                    {
                        case LogReportType.MFD:
                            path = _MFDTicketApiPath;
                            subject = entry.Name + " MFD Report Generated from";
                            break;

                        case LogReportType.Feedback:
                        default:
                            path = _FeedbackApiPath;
                            subject = "TZ First Mate Feedback from";
                            break;
                    }

                    subject += $" {AppInfo.Name} App v{AppInfo.VersionString}.{AppInfo.BuildString} ({DeviceInfo.Platform})";


					ticketData["usertimezone"] = timezoneOffSet;
					ticketData["requester"] = entry.UserEmail;
					ticketData["subject"] = subject;
					ticketData["description"] = entry.UserDescription;
					ticketData["userculture"] = currentCulture;
					ticketData["filename"] = Path.GetFileName(entry.Location);
					
					using (var response = await _AzureClient.InvokeApiAsync(_UploadUri,
																				path,
																				fileContent,
																				HttpMethod.Post,
																				null,
																				ticketData))
					{
						response.EnsureSuccessStatusCode();
					}
				}
				return true;
			}
			catch (BradeZoAzureClientException ex)
			{
				Logger.Error("Error when sending ticket",ex);
				return false;
			}
			catch (Exception ex)
			{
				Logger.Error("Error sending ticket", ex);
				return false;
			}
		}
		#endregion

		#region RPT

		/// <summary>
		/// Prefers the signed-in user's stored email. Otherwise, when online, it fetches the user
		/// record and accepts its email only if it matches the app's email pattern, falling back to
		/// ResourceStrings.Facebook. Gives null when offline with no stored email and an empty
		/// string on any error, so callers must handle both.
		/// </summary>
		public async Task<string> GetUserEmailAsync()
		{
			try
			{
				string userEmail = null;
				if (!string.IsNullOrWhiteSpace(_AzureClient.CurrentUser.Email))
				{
					userEmail = _AzureClient.CurrentUser.Email;
				}
				else if (await WebService.Instance.InternetConnectivityStatus == ConnectivityStatus.Connected)
				{
					var userinfo = await _AzureClient.InvokeApiAsync<object, UserInfo>(_UploadUri, $"user/{_AzureClient.CurrentUser.UserId}", null, HttpMethod.Get);
					if (userinfo != null && string.IsNullOrEmpty(userinfo.Email) == false && TZCompanionApplicationData.Instance.EmailRegex.Match(userinfo.Email).Length > 0)
						userEmail = userinfo.Email;

					return string.IsNullOrEmpty(userEmail) == false ? userEmail : ResourceStrings.Facebook;
				}
				return userEmail;
			}
			catch (Exception ex)
			{
				Logger.Error("Failed to get user email", ex);
				return string.Empty;
			}
		}
		#endregion
	}

	/// <summary>
	/// Saved form of one queued report; every property is written as an XML attribute.
	/// </summary>
	[Serializable]
	public class LogEntry
	{
		[XmlAttribute]
		public LogReportType LogType { get; set; }

		[XmlAttribute]
		public LogStatus Status { get; set; }

		[XmlAttribute]
		public string Name { get; set; }

		[XmlAttribute]
		public string Date { get; set; }

		[XmlAttribute]
		public string Location { get; set; }

		[XmlAttribute]
		public string UserEmail { get; set; }

		[XmlAttribute]
		public string UserDescription { get; set; }

		/// <summary>
		/// XmlSerializer needs this parameterless constructor to rebuild entries from the file.
		/// </summary>
		public LogEntry()
        {

        }
		public LogEntry(LogReportType logReportType, string name, DateTime date, string location, string email, string description)
		{
			LogType = logReportType;
			Name = name;
			// Stored as text in the current culture's general format; this code never parses it
			// back into a date.
			Date = date.ToString("G", CultureInfo.CurrentCulture);
			// Every new entry starts as PendingUpload, the status OnIdleAsync looks for.
			Status = LogStatus.PendingUpload;
			Location = location;
			UserEmail = email;
			UserDescription = description;
		}
	}

	/// <summary>
	/// Event data naming the affected entries and whether they were added, modified or deleted.
	/// </summary>
	public class LogEvent : EventArgs
	{
		public IReadOnlyList<LogEntry> Entries { get; private set; }

		public LogEventType LogEventType { get; private set; }

		public LogEvent(IReadOnlyList<LogEntry> entries, LogEventType logEventType)
		{
			Entries = entries;
			LogEventType = logEventType;
		}
	}

	/// <summary>
	/// Receives the user record fetched in GetUserEmailAsync; only Email is read.
	/// </summary>
	public class UserInfo
	{
		public string Email
		{
			get;
			set;
		}
	}
}
