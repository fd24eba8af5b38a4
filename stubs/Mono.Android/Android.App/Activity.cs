// Stands in for Android.App.Application, Activity, Service and the attributes that mark them: the application
// context with a data folder of its own, the activity's window, inflater, fragment manager and UI thread.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	/// <summary>The UI thread: the synchronization context of the thread that made the application or the first activity.</summary>
	internal static class UiThread
	{
		static SynchronizationContext _Context;

		internal static void Capture ()
		{
			if (_Context == null)
				_Context = SynchronizationContext.Current;
		}

		/// <summary>Runs the action on the UI thread; at once when already on it, or when the host runs no UI loop.</summary>
		internal static void Run (Action action)
		{
			if (_Context == null || SynchronizationContext.Current == _Context)
				action ();
			else
				_Context.Post (_ => action (), null);
		}

		/// <summary>Queues the action for the UI loop's next turn (at once when the host runs no UI loop).</summary>
		internal static void Post (Action action)
		{
			if (_Context == null)
				action ();
			else
				_Context.Post (_ => action (), null);
		}
	}

	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : ContextWrapper
	{
		static Context _Context;

		public Application () : base (null)
		{
			if (_Context == null)
				_Context = this;
			UiThread.Capture ();
		}

		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The application's context; made on first use when the host made none.</summary>
		public static Context Context {
			get {
				if (_Context == null)
					new Application ();
				return _Context;
			}
		}

		public override Context ApplicationContext => this;

		/// <summary>
		/// The application's private files folder: $ANDROID_DATA/data/PACKAGE/files, where ANDROID_DATA defaults to a
		/// folder under the user's local application data and PACKAGE is the name of the program that runs.
		/// </summary>
		public override Java.IO.File FilesDir {
			get {
				var root = System.Environment.GetEnvironmentVariable ("ANDROID_DATA");
				if (string.IsNullOrEmpty (root))
					root = Path.Combine (System.Environment.GetFolderPath (System.Environment.SpecialFolder.LocalApplicationData), "android", "data");
				var package = Assembly.GetEntryAssembly ()?.GetName ().Name ?? "app";
				var files = Path.Combine (root, "data", package, "files");
				Directory.CreateDirectory (files);
				return new Java.IO.File (files);
			}
		}
	}

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : ContextThemeWrapper, Window.ICallback
	{
		View _ContentView;

		public Activity () : base (null, 0)
		{
			UiThread.Capture ();
			Window = new Window (this);
			LayoutInflater = new LayoutInflater (this);
			FragmentManager = new FragmentManager (this);
		}

		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Window Window { get; }

		public LayoutInflater LayoutInflater { get; }

		public FragmentManager FragmentManager { get; }

		public override Context ApplicationContext => Application.Context;

		#region Lifecycle

		protected virtual void OnCreate (Bundle savedInstanceState)
		{
		}

		protected virtual void OnStart ()
		{
			ActivityManager.OnActivityStateChanged (+1, 0);
		}

		protected virtual void OnResume ()
		{
			ActivityManager.OnActivityStateChanged (0, +1);
		}

		protected virtual void OnPause ()
		{
			ActivityManager.OnActivityStateChanged (0, -1);
		}

		protected virtual void OnStop ()
		{
			ActivityManager.OnActivityStateChanged (-1, 0);
		}

		protected virtual void OnDestroy ()
		{
		}

		public virtual void OnRequestPermissionsResult (int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
		{
		}

		#endregion

		/// <summary>Runs the action on the UI thread: at once when called on it, else on the UI loop's next turn.</summary>
		public void RunOnUiThread (Action action)
		{
			UiThread.Run (action);
		}

		public virtual void SetContentView (View view)
		{
			_ContentView = view;
		}

		/// <summary>The view with this id in the activity's content, or null.</summary>
		public View FindViewById (int id) => _ContentView?.FindViewById (id);
	}

	[Register ("android/app/Service", DoNotGenerateAcw = true)]
	public abstract class Service : ContextWrapper
	{
		protected Service () : base (Application.Context)
		{
		}

		protected Service (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class ServiceAttribute : Attribute
	{
		public string Name { get; set; }
		public string Permission { get; set; }
	}

	public enum Importance
	{
		Foreground = 100,
		Visible = 200,
		Service = 300,
		Cached = 400,
		Gone = 1000,
	}

	[Register ("android/app/ActivityManager", DoNotGenerateAcw = true)]
	public class ActivityManager : Java.Lang.Object
	{
		static int _Started;
		static int _Resumed;

		protected ActivityManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal static void OnActivityStateChanged (int started, int resumed)
		{
			Interlocked.Add (ref _Started, started);
			Interlocked.Add (ref _Resumed, resumed);
		}

		/// <summary>Fills in how important this process is: Foreground while an activity is resumed, Visible while one is only started, else Cached.</summary>
		public static void GetMyMemoryState (RunningAppProcessInfo outState)
		{
			outState.Importance = Volatile.Read (ref _Resumed) > 0 ? Importance.Foreground
				: Volatile.Read (ref _Started) > 0 ? Importance.Visible
				: Importance.Cached;
		}

		[Register ("android/app/ActivityManager$RunningAppProcessInfo", DoNotGenerateAcw = true)]
		public class RunningAppProcessInfo : Java.Lang.Object
		{
			public RunningAppProcessInfo ()
			{
			}

			public Importance Importance { get; set; }
		}
	}
}
