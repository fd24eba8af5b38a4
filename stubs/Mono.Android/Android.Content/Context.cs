// Stands in for Android.Content.Context, ContextWrapper and the Android.Content types the app and the bindings call.
// Context answers GetSystemService with this host's job scheduler and Wi-Fi manager.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object
	{
		public const string JobSchedulerService = "jobscheduler";
		public const string WifiService = "wifi";

		protected Context ()
		{
		}

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The context of the whole application (Android.App.Application.Context).</summary>
		public virtual Context ApplicationContext => Android.App.Application.Context;

		/// <summary>The application's private files folder.</summary>
		public virtual Java.IO.File FilesDir => Android.App.Application.Context.FilesDir;

		/// <summary>The system service known by name, or null when this host has no such service.</summary>
		public virtual Java.Lang.Object GetSystemService (string name)
		{
			switch (name) {
			case JobSchedulerService:
				return Android.App.Job.JobScheduler.Instance;
			case WifiService:
				return Android.Net.Wifi.WifiManager.Instance;
			default:
				return null;
			}
		}
	}

	[Register ("android/content/ContextWrapper", DoNotGenerateAcw = true)]
	public class ContextWrapper : Context
	{
		public ContextWrapper (Context @base)
		{
			BaseContext = @base;
		}

		protected ContextWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Context BaseContext { get; private set; }

		public override Context ApplicationContext => BaseContext != null ? BaseContext.ApplicationContext : base.ApplicationContext;

		public override Java.IO.File FilesDir => BaseContext != null ? BaseContext.FilesDir : base.FilesDir;

		public override Java.Lang.Object GetSystemService (string name) => BaseContext != null ? BaseContext.GetSystemService (name) : base.GetSystemService (name);
	}

	/// <summary>Names a component (here a service class) of the application.</summary>
	[Register ("android/content/ComponentName", DoNotGenerateAcw = true)]
	public sealed class ComponentName : Java.Lang.Object
	{
		public ComponentName (Context pkg, Java.Lang.Class cls)
		{
			PackageContext = pkg;
			Class = cls ?? throw new ArgumentNullException (nameof (cls));
		}

		internal Context PackageContext { get; }

		internal Java.Lang.Class Class { get; }
	}

	[Register ("android/content/DialogInterface", "", "Android.Content.IDialogInterfaceInvoker")]
	public interface IDialogInterface : IJavaObject
	{
		void Cancel ();
	}

	public class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs (int which)
		{
			Which = which;
		}

		public int Which { get; }
	}

	[Register ("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
	public abstract class BroadcastReceiver : Java.Lang.Object
	{
		protected BroadcastReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract void OnReceive (Context context, Intent intent);
	}
}

namespace Android.Content.PM
{
	[Flags]
	public enum ConfigChanges
	{
		Orientation = 128,
		ScreenSize = 1024,
	}

	public enum ScreenOrientation
	{
		Unspecified = -1,
		Landscape = 0,
		Portrait = 1,
	}

	public enum Permission
	{
		Denied = -1,
		Granted = 0,
	}
}
