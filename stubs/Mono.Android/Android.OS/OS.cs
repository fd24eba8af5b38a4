// Stands in for Android.OS: Bundle (a managed map), Build (values read from this machine), Environment (the shared
// storage folders under $EXTERNAL_STORAGE) and the types the bindings name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object
	{
		readonly Dictionary<string, object> _Values = new Dictionary<string, object> ();

		public Bundle ()
		{
		}

		public ICollection<string> KeySet () => _Values.Keys;

		public void PutString (string key, string value)
		{
			_Values [key] = value;
		}

		public string GetString (string key) => _Values.TryGetValue (key, out var value) ? value as string : null;
	}

	public enum BuildVersionCodes
	{
		N = 24,
		NMr1 = 25,
	}

	/// <summary>The device's build: this machine's name, OS and processor, reported as the API level this stand-in offers.</summary>
	public static class Build
	{
		public const string Unknown = "unknown";

		public static string Manufacturer => Unknown;

		public static string Model => System.Environment.MachineName;

		public static string Display => RuntimeInformation.OSDescription;

		public static string CpuAbi {
			get {
				switch (RuntimeInformation.ProcessArchitecture) {
				case Architecture.X64: return "x86_64";
				case Architecture.X86: return "x86";
				case Architecture.Arm64: return "arm64-v8a";
				case Architecture.Arm: return "armeabi-v7a";
				default: return RuntimeInformation.ProcessArchitecture.ToString ().ToLowerInvariant ();
				}
			}
		}

		public static class VERSION
		{
			public static string Release => "7.1.1";

			public static string Incremental => System.Environment.OSVersion.Version.ToString ();

			public static BuildVersionCodes SdkInt => BuildVersionCodes.NMr1;
		}
	}

	/// <summary>The shared storage: $EXTERNAL_STORAGE as on a device, else a folder under the user's local application data.</summary>
	public static class Environment
	{
		public static readonly string DirectoryDcim = "DCIM";
		public static readonly string DirectoryPictures = "Pictures";

		static Java.IO.File ExternalStorageDirectory {
			get {
				var root = System.Environment.GetEnvironmentVariable ("EXTERNAL_STORAGE");
				if (string.IsNullOrEmpty (root))
					root = Path.Combine (System.Environment.GetFolderPath (System.Environment.SpecialFolder.LocalApplicationData), "android", "sdcard");
				return new Java.IO.File (root);
			}
		}

		public static Java.IO.File GetExternalStoragePublicDirectory (string type) => new Java.IO.File (ExternalStorageDirectory, type);
	}

	[Flags]
	public enum ParcelableWriteFlags
	{
		None = 0,
		ReturnValue = 1,
	}

	[Register ("android/os/Debug", DoNotGenerateAcw = true)]
	public sealed class Debug : Java.Lang.Object
	{
		Debug (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/os/Debug$MemoryInfo", DoNotGenerateAcw = true)]
		public class MemoryInfo : Java.Lang.Object
		{
			protected MemoryInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}
}
