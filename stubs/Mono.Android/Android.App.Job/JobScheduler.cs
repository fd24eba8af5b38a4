// Stands in for Android.App.Job: JobInfo, JobScheduler, JobService and JobParameters. The scheduler runs each
// scheduled job in this process: it makes the job's service and calls OnStartJob once a period (at once when the job
// is not periodic), on the UI thread as Android does, and starts no new run while the last one is unfinished.
using System;
using System.Collections.Generic;
using System.Threading;
using Android.Content;
using Android.Runtime;

namespace Android.App.Job
{
	[Register ("android/app/job/JobInfo", DoNotGenerateAcw = true)]
	public class JobInfo : Java.Lang.Object
	{
		/// <summary>The shortest period Android runs a periodic job at: 15 minutes.</summary>
		public const long MinPeriodMillis = 15 * 60 * 1000;

		JobInfo (int id, ComponentName service, long intervalMillis)
		{
			Id = id;
			Service = service;
			IntervalMillis = intervalMillis;
		}

		public int Id { get; }

		public ComponentName Service { get; }

		public long IntervalMillis { get; }

		public bool IsPeriodic => IntervalMillis > 0;

		public class Builder : Java.Lang.Object
		{
			readonly int _JobId;
			readonly ComponentName _JobService;
			long _IntervalMillis;

			public Builder (int jobId, ComponentName jobService)
			{
				_JobId = jobId;
				_JobService = jobService ?? throw new ArgumentNullException (nameof (jobService));
			}

			/// <summary>Runs the job once a period; a period under MinPeriodMillis is raised to it.</summary>
			public Builder SetPeriodic (long intervalMillis)
			{
				_IntervalMillis = Math.Max (intervalMillis, MinPeriodMillis);
				return this;
			}

			public JobInfo Build () => new JobInfo (_JobId, _JobService, _IntervalMillis);
		}
	}

	[Register ("android/app/job/JobParameters", DoNotGenerateAcw = true)]
	public class JobParameters : Java.Lang.Object
	{
		internal JobParameters (int jobId)
		{
			JobId = jobId;
		}

		public int JobId { get; }
	}

	[Register ("android/app/job/JobService", DoNotGenerateAcw = true)]
	public abstract class JobService : Service
	{
		protected JobService ()
		{
		}

		protected JobService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract bool OnStartJob (JobParameters @params);

		public abstract bool OnStopJob (JobParameters @params);

		/// <summary>Tells the scheduler that the run is over.</summary>
		public void JobFinished (JobParameters @params, bool wantsReschedule)
		{
			JobScheduler.Instance.OnJobFinished (@params.JobId);
		}
	}

	[Register ("android/app/job/JobScheduler", DoNotGenerateAcw = true)]
	public class JobScheduler : Java.Lang.Object
	{
		public const int ResultFailure = 0;
		public const int ResultSuccess = 1;

		internal static readonly JobScheduler Instance = new JobScheduler ();

		readonly Dictionary<int, ScheduledJob> _Jobs = new Dictionary<int, ScheduledJob> ();

		JobScheduler ()
		{
		}

		/// <summary>Schedules the job, replacing any job with the same id; fails when the service is no JobService.</summary>
		public int Schedule (JobInfo job)
		{
			var type = job.Service.Class.Type;
			if (!typeof (JobService).IsAssignableFrom (type) || type.IsAbstract)
				return ResultFailure;
			lock (_Jobs) {
				if (_Jobs.TryGetValue (job.Id, out var old))
					old.Timer.Dispose ();
				var scheduled = new ScheduledJob { Info = job };
				scheduled.Timer = new Timer (_ => Run (scheduled), null,
					job.IsPeriodic ? job.IntervalMillis : 0, job.IsPeriodic ? job.IntervalMillis : Timeout.Infinite);
				_Jobs [job.Id] = scheduled;
			}
			return ResultSuccess;
		}

		void Run (ScheduledJob scheduled)
		{
			lock (_Jobs) {
				if (scheduled.Running)
					return;
				scheduled.Running = true;
			}
			UiThread.Post (() => {
				try {
					var service = (JobService) Activator.CreateInstance (scheduled.Info.Service.Class.Type, true);
					if (!service.OnStartJob (new JobParameters (scheduled.Info.Id)))
						OnJobFinished (scheduled.Info.Id);
				} catch {
					OnJobFinished (scheduled.Info.Id);
					throw;
				}
			});
		}

		internal void OnJobFinished (int jobId)
		{
			lock (_Jobs) {
				if (_Jobs.TryGetValue (jobId, out var scheduled))
					scheduled.Running = false;
			}
		}

		class ScheduledJob
		{
			public JobInfo Info;
			public Timer Timer;
			public bool Running;
		}
	}
}
