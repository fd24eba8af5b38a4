/*
 * Modal page that collects an email and a description, then queues either a device log report or
 * app feedback with the upload service. The report-type constructor wires the submit button to one
 * of two handlers and starts background work: it prefills the email and, for MFD reports,
 * downloads diagnostic text and a zipped log from the host over HTTP into a temp file. The MFD
 * submit handler waits until that download has finished, appends the diagnostic text and queues
 * the zip. The feedback handler zips recent local logs and appends app, permission, position and
 * sync details instead. A shared _Navigating flag makes Close and both submit handlers ignore taps
 * while one of them is running.
 */
using BradeZo.Core;
using BradeZo.Core.Web;
using BradeZo.Framework;
using BradeZo.Globalization;
using BradeZo.UserObject.DataSynchronization;
using System;
using System.IO;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using Xde = Xamarin.Essentials.DeviceInfo;
using Xep = Xamarin.Essentials.Permissions;
using Xse = Xamarin.Essentials.Share;
using Xsf = Xamarin.Forms;
using TZCompanion.Services;
using System.Threading.Tasks;
using System.Net.Http;
using BradeZo.Azure.Client;
using System.Net.Http.Headers;
using System.Text.RegularExpressions;
using System.Text;

namespace TZCompanion.Screens
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LogReportScreen : ContentPage
	{
		private static readonly Uri _UploadUri = new Uri("https://extranet.example");
		
		private Host _Host;
		private HttpClient _HttpClient;
		private BradeZoAzureClient _AzureClient;
		private LogUploadService _LogUploadService;
		private DataSyncService _DataSyncService;
		private SynchronizationEventLogger _SynchronizationEventLogger;
		/// <summary>
		/// True only while GetZippedLogAsync runs; the MFD submit loop waits on it so it does not
		/// queue a zip that is still being written.
		/// </summary>
		private Boolean _GeneratingReport;
		private String _NewLogFilePath;
		private String _ZipFilePath;
		/// <summary>
		/// Captured once at construction: it stamps the zip name and is passed to AddPendingLog, so
		/// the report time is when the page opened, not when Submit was tapped.
		/// </summary>
		private DateTime _CurrentDateTime;
		private Boolean _Navigating;
		/// <summary>
		/// Starts empty and is filled only when the host's DiagnosticInfo request succeeds.
		/// </summary>
		private String _DiagnosticInfo;

		/// <summary>
		/// Leaves services, fields and button handlers unset; only the report-type constructor
		/// makes the page usable.
		/// </summary>
		public LogReportScreen()
		{
			InitializeComponent();
		}

		public LogReportScreen(LogReportType reportType, Host host = null)
		{
			InitializeComponent();
			this.BackgroundImageSource = "Background.png";
			this.On<iOS>().SetUseSafeArea(true);

			_Host = host;
			_HttpClient = WebService.Instance.GetHttpClient();
			_AzureClient = TZCompanion.Instance.RootWorkItem.Services.Get<BradeZoAzureClient>();
			_LogUploadService = TZCompanion.Instance.RootWorkItem.Services.Get<LogUploadService>();
			_DataSyncService = TZCompanion.Instance.RootWorkItem.Services.Get<DataSyncService>();
			_SynchronizationEventLogger = TZCompanion.Instance.RootWorkItem.Services.Get<SynchronizationEventLogger>();
			_GeneratingReport = false;
			_DiagnosticInfo = String.Empty;

			EmailEntry.Placeholder = ResourceStrings.Email;
			// The submit button's enabled state is recomputed here on every email change,
			// including when GetUserEmailAsync fills the entry in.
			EmailEntry.TextChanged += EmailEntry_TextChanged;
			DescriptionEntry.Placeholder = ResourceStrings.Description;
			CloseButton.Text = ResourceStrings.Close;
			CloseButton.Clicked += CloseButton_ClickedAsync;
			LogReportButton.Text = ResourceStrings.Submit;

			_NewLogFilePath = Path.Combine(CoreApi.PathManagerTempPath, "NewReports");
			_CurrentDateTime = DateTime.Now;

			if (!Directory.Exists(_NewLogFilePath))
			{
				Directory.CreateDirectory(_NewLogFilePath);
			}

			switch (reportType)
			{
				case LogReportType.MFD:
					this.Title = ResourceStrings.SendLogReport;
					LogReportLabel.Text = ResourceStrings.SendLogReport;
					LogReportButton.Clicked += LogMFDReportAsync;
					// Needs a non-null host with at least one address. A host named Bridge gives
					// Bridge_TZReport_ plus the yyyyMMdd_HHmmss stamp plus .zip.
					_ZipFilePath = Path.Combine(_NewLogFilePath, _Host.NetworkName + "_TZReport_" + _CurrentDateTime.ToString("yyyyMMdd_HHmmss") + ".zip");

					// The stamp has one-second resolution, so a same-named file can remain from an
					// earlier page; deleting it keeps the submit loop from seeing a stale zip and
					// lets File.OpenWrite, which does not truncate, start on an empty file.
					if (File.Exists(_ZipFilePath))
					{
						File.Delete(_ZipFilePath);
					}

					// Not awaited: the constructor returns at once while the email lookup and then
					// the download run in order on a pool thread.
					Task.Run(async () => {
						await GetUserEmailAsync();
						await GetZippedLogAsync();
					});
					break;

				case LogReportType.Feedback:
				// Any other report type is handled as feedback.
				default:
					this.Title = ResourceStrings.SendFeedback;
					LogReportLabel.Text = ResourceStrings.SendFeedback;
					LogReportButton.Clicked += LogFeedBackAsync;

					Task.Run(async () => {
						await GetUserEmailAsync();
					});
					break;
			}
		}

		private async void CloseButton_ClickedAsync(Object sender, EventArgs e)
		{
			if (!_Navigating)
			{
				_Navigating = true;
				await Navigation.PopModalAsync();
				_Navigating = false;
			}

			return;
		}

		/// <summary>
		/// The service result is shown only when it passes the email regex; the entry is set
		/// through the UI thread because this runs inside Task.Run.
		/// </summary>
		private async Task GetUserEmailAsync()
		{
			var userEmail = await _LogUploadService.GetUserEmailAsync();

			if (!String.IsNullOrWhiteSpace(userEmail) && TZCompanionApplicationData.Instance.EmailRegex.Match(userEmail).Length > 0)
			{
				SuperTasker.PostOnUIThread(() =>
				{
					EmailEntry.Text = userEmail;
				});
			}
		}

		private void EmailEntry_TextChanged(Object sender, TextChangedEventArgs e)
		{
			// Match(...).Length > 0 accepts text where any part matches, so whether the whole
			// address must match depends on the pattern's anchors.
			LogReportButton.IsEnabled = !String.IsNullOrWhiteSpace(EmailEntry.Text) && TZCompanionApplicationData.Instance.EmailRegex.Match(EmailEntry.Text).Length > 0;
		}

		private async void LogMFDReportAsync(Object sender, EventArgs e)
		{
			try
			{
				if (!_Navigating)
				{
					_Navigating = true;
					SetWaiterVisible(true);

					// Polls with no delay until the zip exists and no download is running, or
					// until the timeout below.
					await Task.Run(async () =>
					{
						var sw = System.Diagnostics.Stopwatch.StartNew();
						var reportGenerated = false;
						
						while (!reportGenerated)
						{
							if (!_GeneratingReport && File.Exists(_ZipFilePath))
							{
								reportGenerated = true;
								var description = DescriptionEntry.Text;

								if (!String.IsNullOrWhiteSpace(_DiagnosticInfo))
								{
									var diagnosticInfoBuilder = new StringBuilder();
									diagnosticInfoBuilder.AppendLine();
									diagnosticInfoBuilder.AppendLine("--------------------");
									diagnosticInfoBuilder.AppendLine("MFD Diagnostic Info:");
									diagnosticInfoBuilder.AppendLine(_DiagnosticInfo);
									description += diagnosticInfoBuilder.ToString();
									// Newlines become <br/> only when diagnostic text was
									// appended; otherwise the description is passed as typed.
									description = description.Replace(Environment.NewLine, "<br/>");
								}

								// The upload call, the alert and the pop run on the UI thread; the
								// page closes whichever result the service returns.
								await SuperTasker.PostOnUIThreadAsync(async () =>
								{
									if (await _LogUploadService.AddPendingLog(_ZipFilePath, LogReportType.MFD, _Host.NetworkName, _CurrentDateTime, EmailEntry.Text, description))
									{
										await DisplayAlert(ResourceStrings.LogGenerated, ResourceStrings.LogGeneratedDetails, ResourceStrings.Ok);
									}
									else
									{
										await DisplayAlert(ResourceStrings.Error, ResourceStrings.NoLogsGenerated, ResourceStrings.Ok);
									}
									await Navigation.PopModalAsync();
								});
							}

							// After 30000 ms the loop throws, and the catch below shows
							// ErrorSendingReport. The check is skipped once the report was queued.
							if (!reportGenerated && sw.ElapsedMilliseconds >= 30000)
							{
								throw new Exception("Log Generation timed out.");
							}
						}
					});

					// Reached only when the loop exits normally; the timeout path resets the flag
					// in the catch.
					_Navigating = false;
				}
			}
			catch (Exception ex)
			{
				_Navigating = false;
				Logger.Error(ex);
				await DisplayAlert(ResourceStrings.Error, ResourceStrings.ErrorSendingReport, ResourceStrings.Ok);
			}
			finally
			{
				SetWaiterVisible(false);
			}

			return;
		}

		private async Task GetZippedLogAsync()
		{
			_GeneratingReport = true;
			// Both requests go to the host's first address over plain HTTP on port 32000.
			var diagnosticInfoRequestUri = new Uri($"http://{_Host.Addresses[0].ToString()}:32000/MfdDiagnosticInfoService/DiagnosticInfo");
			var zippedReportRequestUri = new Uri($"http://{_Host.Addresses[0].ToString()}:32000/MfdDiagnosticInfoService/GetZippedLogs");
			
			try
			{
				using (var request = new HttpRequestMessage(HttpMethod.Get, diagnosticInfoRequestUri))
				using (var response = await _HttpClient.SendAsync(request))
				{
					// A failed diagnostics request leaves _DiagnosticInfo empty and does not stop
					// the zip download.
					if (response.IsSuccessStatusCode)
					{
						_DiagnosticInfo = await response.Content.ReadAsStringAsync();
					}
				}

				// This changes the default Accept header of the client obtained from WebService,
				// so later requests sent through that instance also ask for application/zip.
				_HttpClient.DefaultRequestHeaders.Accept.Clear();
				_HttpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/zip"));

				using (var request = new HttpRequestMessage(HttpMethod.Get, zippedReportRequestUri))
				using (var response = await _HttpClient.SendAsync(request))
				{
					// A non-success status throws into the catch before any file is opened.
					response.EnsureSuccessStatusCode();
					using (var fileStream = File.OpenWrite(_ZipFilePath))
					{
						await response.Content.CopyToAsync(fileStream);
					}
				}
			}
			catch (Exception ex)
			{
				// Failures are logged and any partial file is removed. The submit handler then
				// sees no file and reports the timeout.
				Logger.Error(ex);
				if (File.Exists(_ZipFilePath))
				{
					File.Delete(_ZipFilePath);
				}
			}
			finally
			{
				// Cleared in finally so the submit loop stops waiting even after a failed
				// download.
				_GeneratingReport = false;
			}

			return;
		}

		private async void LogFeedBackAsync(Object sender, EventArgs e)
		{
			try
			{
				if (!_Navigating)
				{
					_Navigating = true;
					SetWaiterVisible(true);

					await Task.Run(async () =>
					{
						// If the returned path has no file, nothing is queued and no alert
						// appears; the handler just hides the waiter and clears _Navigating.
						var logFilePath = InternalLogger.ZipLast5LogFiles();

						if (File.Exists(logFilePath))
						{
							var description = DescriptionEntry.Text;
							var additionalInfo = new StringBuilder();
							additionalInfo.AppendLine();
							additionalInfo.AppendLine("--------------------");
							additionalInfo.AppendLine(InternalLogger.GetAppInfoString());

							additionalInfo.AppendLine($"GPS Source: {_DataSyncService.GPSSource}");
							string gpsStatus;
							
							// For each of the three permissions, any status other than Granted,
							// such as unknown or restricted, is written as Denied.
							if (await Xep.CheckStatusAsync<Xep.LocationWhenInUse>() == Xamarin.Essentials.PermissionStatus.Granted)
							{
								gpsStatus = "Authorized When In Use";
							}
							else
							{
								gpsStatus = "Denied";
							}
							additionalInfo.AppendLine($"GPS Authorization Status: {gpsStatus}");

							string cameraStatus;

							if (await Xep.CheckStatusAsync<Xep.Camera>() == Xamarin.Essentials.PermissionStatus.Granted)
							{
								cameraStatus = "Granted";
							}
							else
							{
								cameraStatus = "Denied";
							}
							additionalInfo.AppendLine($"Camera Authorization Status: {cameraStatus}");

							string pictureStatus;

							if (await Xep.CheckStatusAsync<Xep.Photos>() == Xamarin.Essentials.PermissionStatus.Granted)
							{
								pictureStatus = "Granted";
							}
							else
							{
								pictureStatus = "Denied";
							}
							additionalInfo.AppendLine($"Picture Authorization Status: {pictureStatus}");

							var currentPosition = _DataSyncService.CurrentPosition;
							String currentPositionAsText;

							// An empty position is written as N/A rather than formatted.
							if (currentPosition.IsEmpty)
							{
								currentPositionAsText = "N/A";
							}
							else
							{
								currentPositionAsText = PositionDynamicFormatTypeConverter.Instance.ConvertToString(currentPosition);
							}

							additionalInfo.AppendLine($"Last Position: {currentPositionAsText}");
							additionalInfo.AppendLine($"Last Local Sync: {_SynchronizationEventLogger.LastLanSync}");
							additionalInfo.AppendLine($"Last Cloud Sync: {_SynchronizationEventLogger.LastCloudSyncDate}");

							description += additionalInfo.ToString();
							description = description.Replace(Environment.NewLine, "<br/>");

							await SuperTasker.PostOnUIThreadAsync(async () =>
							{
								// Feedback is labelled with the device name from
								// Xamarin.Essentials rather than a host network name.
								if (await _LogUploadService.AddPendingLog(logFilePath, LogReportType.Feedback, Xde.Name, _CurrentDateTime, EmailEntry.Text, description))
								{
									await DisplayAlert(ResourceStrings.FeedbackSent, ResourceStrings.FeedbackSentDetails, ResourceStrings.Ok);
								}
								else
								{
									await DisplayAlert(ResourceStrings.Error, ResourceStrings.NoLogsGenerated, ResourceStrings.Ok);
								}
								await Navigation.PopModalAsync();
							});
						}
					});

					_Navigating = false;
				}
			}
			catch (Exception ex)
			{
				_Navigating = false;
				// Failures here are only logged; unlike the MFD handler, no alert is shown.
				Logger.Error(ex);
			}
			finally
			{
				SetWaiterVisible(false);
			}

			return;
		}

		/// <summary>
		/// Both submit handlers call this from finally, so the spinner hides after success, failure
		/// or timeout.
		/// </summary>
		private void SetWaiterVisible(Boolean visible)
		{
			if (visible)
			{
				Waiter.IsRunning = true;
				WaiterLayout.IsVisible = true;
			}
			else
			{
				Waiter.IsRunning = false;
				WaiterLayout.IsVisible = false;
			}
		}
	}
}
