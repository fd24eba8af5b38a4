/*
 * Wraps a Java object holding two int fields, size and elementsOrVersion, and publishes the byte
 * offsets of a data header as constants. The properties read and write the Java fields directly
 * through JNI, and each caches its field ID statically on first use, so no value is kept in
 * managed memory. The public constructor creates a new Java instance through its (II)V
 * constructor, while the internal one wraps a reference that already exists.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Mojo.Bindings
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='DataHeader']"
	[global::Android.Runtime.Register ("org/chromium/mojo/bindings/DataHeader", DoNotGenerateAcw=true)]
	public sealed class DataHeader : global::Java.Lang.Object {
		[global::Android.Runtime.Register ("ELEMENTS_OR_VERSION_OFFSET")]
		public const int ElementsOrVersionOffset = (int) 4;

		/// <summary>
		/// HeaderSize 8 covers two 4-byte ints: size at SizeOffset 0 through 3 and
		/// elementsOrVersion at offset 4 through 7. As C# constants, these values are copied into
		/// calling code when that code is compiled.
		/// </summary>
		[global::Android.Runtime.Register ("HEADER_SIZE")]
		public const int HeaderSize = (int) 8;

		[global::Android.Runtime.Register ("SIZE_OFFSET")]
		public const int SizeOffset = (int) 0;

		static IntPtr elementsOrVersion_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='DataHeader']/field[@name='elementsOrVersion']"
		[global::Android.Runtime.Register ("elementsOrVersion")]
		public int ElementsOrVersion {
			get {
				if (elementsOrVersion_jfieldId == IntPtr.Zero)
					elementsOrVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "elementsOrVersion", "I");
				// Reads the live Java field on every access, so a value written on the Java side
				// shows up here.
				return JNIEnv.GetIntField (Handle, elementsOrVersion_jfieldId);
			}
			set {
				if (elementsOrVersion_jfieldId == IntPtr.Zero)
					elementsOrVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "elementsOrVersion", "I");
				JNIEnv.SetField (Handle, elementsOrVersion_jfieldId, value);
			}
		}

		static IntPtr size_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='DataHeader']/field[@name='size']"
		[global::Android.Runtime.Register ("size")]
		public int Size {
			get {
				// Same lazy field-ID caching as ElementsOrVersion; reads and writes go straight to
				// the Java size field.
				if (size_jfieldId == IntPtr.Zero)
					size_jfieldId = JNIEnv.GetFieldID (class_ref, "size", "I");
				return JNIEnv.GetIntField (Handle, size_jfieldId);
			}
			set {
				if (size_jfieldId == IntPtr.Zero)
					size_jfieldId = JNIEnv.GetFieldID (class_ref, "size", "I");
				JNIEnv.SetField (Handle, size_jfieldId, value);
			}
		}

		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/mojo/bindings/DataHeader", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DataHeader); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes over that
		/// reference.
		/// </summary>
		internal DataHeader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_ctor_II;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='DataHeader']/constructor[@name='DataHeader' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(II)V", "")]
		public unsafe DataHeader (int size, int elementsOrVersion) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this peer is already bound to a Java object, so no second
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (size);
				__args [1] = new JValue (elementsOrVersion);
				if (GetType () != typeof (DataHeader)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(II)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(II)V", __args);
					return;
				}

				// Caches the constructor ID. StartCreateInstance and FinishCreateInstance together
				// create the Java object and run its (II)V constructor with size first, then
				// elementsOrVersion. TransferLocalRef hands the returned local reference to this
				// wrapper.
				if (id_ctor_II == IntPtr.Zero)
					id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_II, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, __args);
			} finally {
			}
		}

	}
}
