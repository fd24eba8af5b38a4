using Android.App;
using Android.App.Job;
using BradeZo.UserObject.DataSynchronization;
using BradeZo.Framework;
using System.Diagnostics;
using BradeZo.IOC;
using System.Threading.Tasks;

namespace TZCompanion.Droid.Services
{
	[Service(Name = "com.Gartenor.TZCompanion.Droid.Services.BackgroundJobService", Permission = "android.permission.BIND_JOB_SERVICE")]
	class BackgroundJobService : JobService
	{
		/// <summary>
		/// Returns true because the work continues on a background thread. JobFinished is reached
		/// on every path, including the foreground skip.
		/// </summary>
		public override bool OnStartJob(JobParameters @params)
		{
			Task.Run(() =>
			{
				// Don't start job if app is in foreground.
				var foregroundTest = new ActivityManager.RunningAppProcessInfo();
				ActivityManager.GetMyMemoryState(foregroundTest);
				// The sync is skipped entirely while the app's process is in the foreground, and when
				// the process was started for the job alone, before any activity made the app.
				if (foregroundTest.Importance != Importance.Foreground && TZCompanion.Instance != null)
				{
					var logger = TZCompanion.Instance.RootWorkItem.Services.Get<SynchronizationEventLogger>();
					var synchronizerService = TZCompanion.Instance.RootWorkItem.Services.Get<IUserObjectSynchronizer>();

					logger.AddEvent(SynchronizationType.Cloud, "Android data sync job starting.", false);
					logger.AddEvent(SynchronizationType.Cloud, "Android data sync job starting.", false);

					var sw = Stopwatch.StartNew();

					// Perform synchronization.
					synchronizerService?.ResetCloudSync();

					// Keeps calling PulseIdle for 20 seconds after the reset, which occupies the
					// job thread for that whole time.
					while (sw.ElapsedMilliseconds < 20000)
						TZCompanion.Instance.PulseIdle();

					logger.AddEvent(SynchronizationType.Cloud, "Android data sync job performed.", false);
					logger.AddEvent(SynchronizationType.Cloud, "Android data sync job performed.", false);
					Logger.Information("Android data sync job performed.");
				}
				// Passing false means the job is not rescheduled.
				JobFinished(@params, false);

			});
			return true;
		}

		/// <summary>
		/// Returning false asks the system not to reschedule a job that it stops early.
		/// </summary>
		public override bool OnStopJob(JobParameters @params)
		{
			return false;
		}
	}
}
