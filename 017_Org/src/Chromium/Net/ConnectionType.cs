/*
 * Publishes the Java class's connection codes as C# integer constants and wraps that Java type so
 * managed code can hold one. The Java class reference is looked up once and cached in a static
 * handle. The Threshold members report that class and type to the runtime. The public constructor
 * creates the matching Java object, taking a separate path when a managed subclass is being built.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Chromium.Net {
	[Android.Runtime.Register ("org/chromium/net/ConnectionType", DoNotGenerateAcw=true)]
	public class ConnectionType : Java.Lang.Object {
		// The following are fields from: org.chromium.net.ConnectionType
		[Android.Runtime.Register ("CONNECTION_2G")]
		public const int Connection2g = 3;

		[Android.Runtime.Register ("CONNECTION_3G")]
		public const int Connection3g = 4;

		[Android.Runtime.Register ("CONNECTION_4G")]
		public const int Connection4g = 5;

		[Android.Runtime.Register ("CONNECTION_BLUETOOTH")]
		public const int ConnectionBluetooth = 7;

		[Android.Runtime.Register ("CONNECTION_ETHERNET")]
		public const int ConnectionEthernet = 1;

		/// <summary>
		/// The eight codes use the distinct values 0 through 7, and ConnectionLast repeats
		/// ConnectionBluetooth's 7, so a test like 0 &lt;= v &amp;&amp; v &lt;= ConnectionLast
		/// accepts exactly the listed codes; as C# consts, these values are copied into calling
		/// assemblies when they are built.
		/// </summary>
		[Android.Runtime.Register ("CONNECTION_LAST")]
		public const int ConnectionLast = 7;

		[Android.Runtime.Register ("CONNECTION_NONE")]
		public const int ConnectionNone = 6;

		[Android.Runtime.Register ("CONNECTION_UNKNOWN")]
		public const int ConnectionUnknown = 0;

		[Android.Runtime.Register ("CONNECTION_WIFI")]
		public const int ConnectionWifi = 2;
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and reuses it afterwards, so
				// the class lookup happens only once.
				return JNIEnv.FindClass ("org/chromium/net/ConnectionType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConnectionType); }
		}

		protected ConnectionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Android.Runtime.Register (".ctor", "()V", "")]
		public ConnectionType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java peer already exists, so no second object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the instance is created from the subclass's own Java
				// type, so its Java peer is built rather than a plain ConnectionType.
				if (GetType () != typeof (ConnectionType)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"), 
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor method ID is looked up on first use and cached in id_ctor for
				// later constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor), 
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
	}
}
