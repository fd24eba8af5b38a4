/*
 * Gives managed code the Java helper class's numeric layout constants, a static header object and
 * static helpers for alignment, equality, hashing, nullability checks and UTF-8 size. Every method
 * body works the same way: resolve the Java static method id once into its own static field, pack
 * the arguments into a stack-allocated JValue array, make one static JNI call on class_ref and
 * return the result unchanged. No managed state is kept apart from the cached class, field and
 * method ids, so the results come from the Java side.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Mojo.Bindings {


	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='BindingsHelper']"
	[global::Android.Runtime.Register ("org/chromium/mojo/bindings/BindingsHelper", DoNotGenerateAcw=true)]
	public class BindingsHelper : global::Java.Lang.Object {
		/// <summary>
		/// These are C# constants, so their values are built into calling code at compile time
		/// instead of being read from the Java class.
		/// </summary>
		[global::Android.Runtime.Register ("ALIGNMENT")]
		public const int Alignment = 8;

		/// <summary>
		/// ArrayNullable 1 and ElementNullable 2 occupy distinct bits, so ArrayNullable |
		/// ElementNullable gives 3, while NothingNullable 0 has neither bit set.
		/// </summary>
		[global::Android.Runtime.Register ("ARRAY_NULLABLE")]
		public const int ArrayNullable = 1;

		[global::Android.Runtime.Register ("ELEMENT_NULLABLE")]
		public const int ElementNullable = 2;

		[global::Android.Runtime.Register ("NOTHING_NULLABLE")]
		public const int NothingNullable = 0;

		[global::Android.Runtime.Register ("POINTER_SIZE")]
		public const int PointerSize = 8;

		[global::Android.Runtime.Register ("SERIALIZED_HANDLE_SIZE")]
		public const int SerializedHandleSize = 4;

		[global::Android.Runtime.Register ("SERIALIZED_INTERFACE_SIZE")]
		public const int SerializedInterfaceSize = 8;

		[global::Android.Runtime.Register ("UNION_SIZE")]
		public const int UnionSize = 16;

		/// <summary>
		/// UnspecifiedArrayLength is negative, so it cannot be mistaken for a real array length,
		/// which is never below zero.
		/// </summary>
		[global::Android.Runtime.Register ("UNSPECIFIED_ARRAY_LENGTH")]
		public const int UnspecifiedArrayLength = -1;

		/// <summary>
		/// Cached JNI field id for MAP_STRUCT_HEADER, zero until the property is first read.
		/// </summary>
		static IntPtr MAP_STRUCT_HEADER_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='BindingsHelper']/field[@name='MAP_STRUCT_HEADER']"
		[global::Android.Runtime.Register ("MAP_STRUCT_HEADER")]
		public static global::Org.Chromium.Mojo.Bindings.DataHeader MapStructHeader {
			get {
				if (MAP_STRUCT_HEADER_jfieldId == IntPtr.Zero)
					MAP_STRUCT_HEADER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MAP_STRUCT_HEADER", "Lorg/chromium/mojo/bindings/DataHeader;");
				// The static field is read again on every get and wrapped with TransferLocalRef,
				// so the wrapper owns the returned local reference; the trailing ! only silences
				// nullability checks and does not turn a null field into an object.
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Mojo.Bindings.DataHeader> (JNIEnv.GetStaticObjectField (class_ref, MAP_STRUCT_HEADER_jfieldId), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// class_ref below is used by every static call and field read in this class, and passing
		/// this field by ref lets FindClass fill it once.
		/// </summary>
		internal new static IntPtr java_class_handle;
		[global::System.Runtime.CompilerServices.CompilerGenerated]
		internal static IntPtr class_ref => JNIEnv.FindClass ("org/chromium/mojo/bindings/BindingsHelper", ref java_class_handle);

		protected override IntPtr ThresholdClass {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get { return typeof (BindingsHelper); }
		}

		/// <summary>
		/// This constructor wraps an existing Java object without running a Java constructor;
		/// transfer says whether the wrapper takes over the reference.
		/// </summary>
		[global::System.Runtime.CompilerServices.CompilerGenerated]
		protected BindingsHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='BindingsHelper']/constructor[@name='BindingsHelper' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BindingsHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Subclass instances are created from their own managed type so the matching Java
				// peer type is built instead of this class.
				if (GetType () != typeof (BindingsHelper)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_align_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='BindingsHelper']/method[@name='align' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("align", "(I)I", "")]
		public static unsafe int Align (int size)
		{
			if (id_align_I == IntPtr.Zero)
				id_align_I = JNIEnv.GetStaticMethodID (class_ref, "align", "(I)I");
			// stackalloc keeps the single argument on the stack for the duration of the call, so
			// no heap array is made per call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (size);
			int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_align_I, __args);
			return __ret;
		}

		static IntPtr id_align_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='BindingsHelper']/method[@name='align' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("align", "(J)J", "")]
		public static unsafe long Align (long size)
		{
			// Calling Align with an int value selects the int overload; a long value, such as 4L,
			// selects this one and uses CallStaticLongMethod.
			if (id_align_J == IntPtr.Zero)
				id_align_J = JNIEnv.GetStaticMethodID (class_ref, "align", "(J)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (size);
			long __ret = JNIEnv.CallStaticLongMethod (class_ref, id_align_J, __args);
			return __ret;
		}

		/// <summary>
		/// Declaring a static Equals with Java.Lang.Object? parameters adds an overload beside the
		/// inherited object.Equals(object, object); a call whose arguments are both typed as
		/// Java.Lang.Object binds here and compares on the Java side.
		/// </summary>
		static IntPtr id_equals_Ljava_lang_Object_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='BindingsHelper']/method[@name='equals' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("equals", "(Ljava/lang/Object;Ljava/lang/Object;)Z", "")]
		public static unsafe bool Equals (global::Java.Lang.Object? o1, global::Java.Lang.Object? o2)
		{
			if (id_equals_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
				id_equals_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "equals", "(Ljava/lang/Object;Ljava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (o1);
			__args [1] = new JValue (o2);
			bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_equals_Ljava_lang_Object_Ljava_lang_Object_, __args);
			return __ret;
		}

		static IntPtr id_hashCode_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='BindingsHelper']/method[@name='hashCode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("hashCode", "(Z)I", "")]
		public static unsafe int HashCode (bool o)
		{
			if (id_hashCode_Z == IntPtr.Zero)
				id_hashCode_Z = JNIEnv.GetStaticMethodID (class_ref, "hashCode", "(Z)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (o);
			int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_hashCode_Z, __args);
			return __ret;
		}

		static IntPtr id_hashCode_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='BindingsHelper']/method[@name='hashCode' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("hashCode", "(D)I", "")]
		public static unsafe int HashCode (double o)
		{
			if (id_hashCode_D == IntPtr.Zero)
				id_hashCode_D = JNIEnv.GetStaticMethodID (class_ref, "hashCode", "(D)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (o);
			int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_hashCode_D, __args);
			return __ret;
		}

		static IntPtr id_hashCode_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='BindingsHelper']/method[@name='hashCode' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("hashCode", "(F)I", "")]
		public static unsafe int HashCode (float o)
		{
			if (id_hashCode_F == IntPtr.Zero)
				id_hashCode_F = JNIEnv.GetStaticMethodID (class_ref, "hashCode", "(F)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (o);
			int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_hashCode_F, __args);
			return __ret;
		}

		static IntPtr id_hashCode_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='BindingsHelper']/method[@name='hashCode' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("hashCode", "(I)I", "")]
		public static unsafe int HashCode (int o)
		{
			if (id_hashCode_I == IntPtr.Zero)
				id_hashCode_I = JNIEnv.GetStaticMethodID (class_ref, "hashCode", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (o);
			int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_hashCode_I, __args);
			return __ret;
		}

		static IntPtr id_hashCode_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='BindingsHelper']/method[@name='hashCode' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("hashCode", "(Ljava/lang/Object;)I", "")]
		public static unsafe int HashCode (global::Java.Lang.Object? o)
		{
			if (id_hashCode_Ljava_lang_Object_ == IntPtr.Zero)
				id_hashCode_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "hashCode", "(Ljava/lang/Object;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (o);
			int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_hashCode_Ljava_lang_Object_, __args);
			return __ret;
		}

		static IntPtr id_hashCode_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='BindingsHelper']/method[@name='hashCode' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("hashCode", "(J)I", "")]
		public static unsafe int HashCode (long o)
		{
			if (id_hashCode_J == IntPtr.Zero)
				id_hashCode_J = JNIEnv.GetStaticMethodID (class_ref, "hashCode", "(J)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (o);
			int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_hashCode_J, __args);
			return __ret;
		}

		static IntPtr id_isArrayNullable_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='BindingsHelper']/method[@name='isArrayNullable' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("isArrayNullable", "(I)Z", "")]
		public static unsafe bool IsArrayNullable (int arrayNullability)
		{
			// The int is forwarded as is; how its value maps to a yes or no answer is decided by
			// the Java method, not here.
			if (id_isArrayNullable_I == IntPtr.Zero)
				id_isArrayNullable_I = JNIEnv.GetStaticMethodID (class_ref, "isArrayNullable", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (arrayNullability);
			bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_isArrayNullable_I, __args);
			return __ret;
		}

		static IntPtr id_isElementNullable_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='BindingsHelper']/method[@name='isElementNullable' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("isElementNullable", "(I)Z", "")]
		public static unsafe bool IsElementNullable (int arrayNullability)
		{
			// Takes the same kind of argument as IsArrayNullable under the same parameter name;
			// only the called Java method differs.
			if (id_isElementNullable_I == IntPtr.Zero)
				id_isElementNullable_I = JNIEnv.GetStaticMethodID (class_ref, "isElementNullable", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (arrayNullability);
			bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_isElementNullable_I, __args);
			return __ret;
		}

		static IntPtr id_utf8StringSizeInBytes_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/class[@name='BindingsHelper']/method[@name='utf8StringSizeInBytes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("utf8StringSizeInBytes", "(Ljava/lang/String;)I", "")]
		public static unsafe int Utf8StringSizeInBytes (string? s)
		{
			if (id_utf8StringSizeInBytes_Ljava_lang_String_ == IntPtr.Zero)
				id_utf8StringSizeInBytes_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "utf8StringSizeInBytes", "(Ljava/lang/String;)I");
			// The managed string is copied into a new Java string whose local reference must be
			// released after the call.
			IntPtr native_s = JNIEnv.NewString (s);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_s);
				int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_utf8StringSizeInBytes_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				// Deleting in finally frees the local reference even when the Java call throws, so
				// repeated calls do not exhaust the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_s);
			}
		}

	}
}
