/*
 * Wraps a Java struct that holds a battery status: a charging flag and three doubles, each read
 * and written directly as a Java instance field through JNI. Field IDs are resolved lazily and
 * cached in statics shared by all instances. Instances come from the public constructor, which
 * creates a new Java object, or from the static Decode and Deserialize calls, which build one on
 * the Java side from a decoder or a message. Encode writes the instance through an encoder.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Mojom.Device {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.mojom.device']/class[@name='BatteryStatus']"
	[global::Android.Runtime.Register ("org/chromium/mojom/device/BatteryStatus", DoNotGenerateAcw=true)]
	public sealed class BatteryStatus : global::Org.Chromium.Mojo.Bindings.Struct {
		/// <summary>
		/// Looked up by whichever accessor runs first, so both the getter and the setter check it;
		/// Z is the JNI signature for a Java boolean.
		/// </summary>
		static IntPtr charging_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.mojom.device']/class[@name='BatteryStatus']/field[@name='charging']"
		[Register ("charging")]
		public bool Charging {
			get {
				if (charging_jfieldId == IntPtr.Zero)
					charging_jfieldId = JNIEnv.GetFieldID (class_ref, "charging", "Z");
				// Reads the Java field on every access; nothing is cached on the managed side, so
				// a change made from Java shows up at once.
				return JNIEnv.GetBooleanField (Handle, charging_jfieldId);
			}
			set {
				if (charging_jfieldId == IntPtr.Zero)
					charging_jfieldId = JNIEnv.GetFieldID (class_ref, "charging", "Z");
				JNIEnv.SetField (Handle, charging_jfieldId, value);
			}
		}

		/// <summary>
		/// Same lazy field-ID pattern as Charging, with JNI signature D for a Java double.
		/// </summary>
		static IntPtr chargingTime_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.mojom.device']/class[@name='BatteryStatus']/field[@name='chargingTime']"
		[Register ("chargingTime")]
		public double ChargingTime {
			get {
				if (chargingTime_jfieldId == IntPtr.Zero)
					chargingTime_jfieldId = JNIEnv.GetFieldID (class_ref, "chargingTime", "D");
				return JNIEnv.GetDoubleField (Handle, chargingTime_jfieldId);
			}
			set {
				if (chargingTime_jfieldId == IntPtr.Zero)
					chargingTime_jfieldId = JNIEnv.GetFieldID (class_ref, "chargingTime", "D");
				JNIEnv.SetField (Handle, chargingTime_jfieldId, value);
			}
		}

		static IntPtr dischargingTime_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.mojom.device']/class[@name='BatteryStatus']/field[@name='dischargingTime']"
		[Register ("dischargingTime")]
		public double DischargingTime {
			get {
				if (dischargingTime_jfieldId == IntPtr.Zero)
					dischargingTime_jfieldId = JNIEnv.GetFieldID (class_ref, "dischargingTime", "D");
				return JNIEnv.GetDoubleField (Handle, dischargingTime_jfieldId);
			}
			set {
				if (dischargingTime_jfieldId == IntPtr.Zero)
					dischargingTime_jfieldId = JNIEnv.GetFieldID (class_ref, "dischargingTime", "D");
				JNIEnv.SetField (Handle, dischargingTime_jfieldId, value);
			}
		}

		static IntPtr level_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.mojom.device']/class[@name='BatteryStatus']/field[@name='level']"
		[Register ("level")]
		public double Level {
			get {
				if (level_jfieldId == IntPtr.Zero)
					level_jfieldId = JNIEnv.GetFieldID (class_ref, "level", "D");
				return JNIEnv.GetDoubleField (Handle, level_jfieldId);
			}
			set {
				if (level_jfieldId == IntPtr.Zero)
					level_jfieldId = JNIEnv.GetFieldID (class_ref, "level", "D");
				JNIEnv.SetField (Handle, level_jfieldId, value);
			}
		}

		/// <summary>
		/// Cache slot that JNIEnv.FindClass fills on the first class_ref read; new hides the base
		/// type's member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				// Resolves the Java class by name once and returns the cached handle from then on.
				return JNIEnv.FindClass ("org/chromium/mojom/device/BatteryStatus", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BatteryStatus); }
		}

		/// <summary>
		/// Wraps an existing Java handle; transfer decides whether this wrapper takes over the
		/// reference.
		/// </summary>
		internal BatteryStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.mojom.device']/class[@name='BatteryStatus']/constructor[@name='BatteryStatus' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public BatteryStatus () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, so no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (BatteryStatus)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Constructor ID cached after the first construction; the Java object is made in
				// two steps, StartCreateInstance then FinishCreateInstance, with the local
				// reference handed to SetHandle in between.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_decode_Lorg_chromium_mojo_bindings_Decoder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojom.device']/class[@name='BatteryStatus']/method[@name='decode' and count(parameter)=1 and parameter[1][@type='org.chromium.mojo.bindings.Decoder']]"
		[Register ("decode", "(Lorg/chromium/mojo/bindings/Decoder;)Lorg/chromium/mojom/device/BatteryStatus;", "")]
		public static unsafe global::Org.Chromium.Mojom.Device.BatteryStatus Decode (global::Org.Chromium.Mojo.Bindings.Decoder decoder0)
		{
			// Static method ID, looked up on the first call and kept for every later call.
			if (id_decode_Lorg_chromium_mojo_bindings_Decoder_ == IntPtr.Zero)
				id_decode_Lorg_chromium_mojo_bindings_Decoder_ = JNIEnv.GetStaticMethodID (class_ref, "decode", "(Lorg/chromium/mojo/bindings/Decoder;)Lorg/chromium/mojom/device/BatteryStatus;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (decoder0);
			// The returned local reference passes to the wrapper through TransferLocalRef, so the
			// caller must not free it.
			return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojom.Device.BatteryStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_decode_Lorg_chromium_mojo_bindings_Decoder_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_deserialize_Lorg_chromium_mojo_bindings_Message_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojom.device']/class[@name='BatteryStatus']/method[@name='deserialize' and count(parameter)=1 and parameter[1][@type='org.chromium.mojo.bindings.Message']]"
		[Register ("deserialize", "(Lorg/chromium/mojo/bindings/Message;)Lorg/chromium/mojom/device/BatteryStatus;", "")]
		public static unsafe global::Org.Chromium.Mojom.Device.BatteryStatus Deserialize (global::Org.Chromium.Mojo.Bindings.Message message)
		{
			if (id_deserialize_Lorg_chromium_mojo_bindings_Message_ == IntPtr.Zero)
				id_deserialize_Lorg_chromium_mojo_bindings_Message_ = JNIEnv.GetStaticMethodID (class_ref, "deserialize", "(Lorg/chromium/mojo/bindings/Message;)Lorg/chromium/mojom/device/BatteryStatus;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (message);
			// Same handling as Decode, but starting from a whole message rather than a decoder.
			return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojom.Device.BatteryStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_deserialize_Lorg_chromium_mojo_bindings_Message_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_encode_Lorg_chromium_mojo_bindings_Encoder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojom.device']/class[@name='BatteryStatus']/method[@name='encode' and count(parameter)=1 and parameter[1][@type='org.chromium.mojo.bindings.Encoder']]"
		[Register ("encode", "(Lorg/chromium/mojo/bindings/Encoder;)V", "")]
		protected sealed unsafe override void Encode (global::Org.Chromium.Mojo.Bindings.Encoder encoder)
		{
			// Sealed override that always forwards to the Java encode of this instance, so no
			// managed subclass can change how it is written.
			if (id_encode_Lorg_chromium_mojo_bindings_Encoder_ == IntPtr.Zero)
				id_encode_Lorg_chromium_mojo_bindings_Encoder_ = JNIEnv.GetMethodID (class_ref, "encode", "(Lorg/chromium/mojo/bindings/Encoder;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (encoder);
			JNIEnv.CallVoidMethod (Handle, id_encode_Lorg_chromium_mojo_bindings_Encoder_, __args);
		}

	}
}
