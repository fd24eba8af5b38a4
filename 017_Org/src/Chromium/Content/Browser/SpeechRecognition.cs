/*
 * Binds a Java speech-recognition class and its nested listener to C# through JNI, so managed code
 * can call the Java side and Java can call back into managed overrides. The outer class passes an
 * Android Context to a static Java initializer and returns its boolean result. Each listener
 * method caches a Java method ID, marshals its arguments into JValue slots and invokes Java. Each
 * callback also has a handler getter and an n_ entry point that Java reaches when a managed
 * subclass overrides it. Class handles and method IDs are fetched on first use and kept in static
 * fields shared by all instances.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Content.Browser {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='SpeechRecognition']"
	[global::Android.Runtime.Register ("org/chromium/content/browser/SpeechRecognition", DoNotGenerateAcw=true)]
	public class SpeechRecognition : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI class reference. It starts as IntPtr.Zero and is filled in by the first
		/// FindClass call made through class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its slash-separated JNI name. The cache field is passed by
		/// reference, so later reads reuse the handle stored there instead of searching again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/content/browser/SpeechRecognition", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base object uses this class and ThresholdType to tell a direct wrapper from a
		/// managed subclass. Together they identify the Java class whose implementation counts as
		/// the base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SpeechRecognition); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java instance. The transfer value
		/// decides whether this wrapper takes over the reference or leaves it with the caller.
		/// </summary>
		protected SpeechRecognition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='SpeechRecognition']/method[@name='initialize' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("initialize", "(Landroid/content/Context;)Z", "")]
		public unsafe static bool Initialize (global::Android.Content.Context context)
		{
			// The static method ID is looked up once and cached in the field below. The descriptor
			// (Landroid/content/Context;)Z means one Context argument and a Java boolean result.
			if (id_initialize_Landroid_content_Context_ == IntPtr.Zero)
				id_initialize_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "initialize", "(Landroid/content/Context;)Z");
			// One stack-allocated argument slot matches the single parameter in the descriptor.
			// Slot count and order must follow the signature, or the JNI call reads the wrong
			// arguments.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// This is a static call on the class, so no instance handle is involved. The Java
			// boolean comes back as a C# bool.
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_initialize_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Stays IntPtr.Zero until the first Initialize call stores the looked-up ID.
		/// </summary>
		static IntPtr id_initialize_Landroid_content_Context_;
		// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='SpeechRecognition.Listener']"
		[global::Android.Runtime.Register ("org/chromium/content/browser/SpeechRecognition$Listener", DoNotGenerateAcw=true)]
		public class Listener : global::Java.Lang.Object, global::Android.Speech.IRecognitionListener {

			/// <summary>
			/// Declared new to hide the outer class's field of the same name. As a result,
			/// class_ref inside this nested type resolves the Listener's Java class rather than the
			/// outer class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/chromium/content/browser/SpeechRecognition$Listener", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Listener); }
			}

			/// <summary>
			/// Wraps an existing Java listener object. The transfer value says who owns the
			/// incoming reference.
			/// </summary>
			protected Listener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='SpeechRecognition.Listener']/method[@name='onBeginningOfSpeech' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onBeginningOfSpeech", "()V", "GetOnBeginningOfSpeechHandler")]
			public virtual void OnBeginningOfSpeech ()
			{
				// The method ID is resolved against the Listener Java class once and reused for
				// later calls on any instance.
				if (id_onBeginningOfSpeech == IntPtr.Zero)
					id_onBeginningOfSpeech = JNIEnv.GetMethodID (class_ref, "onBeginningOfSpeech", "()V");
				// When the runtime type is exactly this binding class, a normal virtual JNI call
				// lets Java dispatch as usual. For a managed subclass, that call would route back
				// into the managed override through n_OnBeginningOfSpeech. The nonvirtual call
				// against ThresholdClass instead runs this Java class's own implementation and
				// avoids that loop. That branch looks up the method ID on every call instead of
				// using the cached field.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onBeginningOfSpeech);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onBeginningOfSpeech", "()V"));
			}

			/// <summary>
			/// Holds the delegate built on first request, so later requests return the same
			/// instance.
			/// </summary>
			static Delegate cb_onBeginningOfSpeech;
	#pragma warning disable 0169
			/// <summary>
			/// The Register attribute above names this getter, and the runtime finds it by that
			/// name when binding the Java method to managed code. No C# code calls it, which is why
			/// the unused-member warning is turned off around it.
			/// </summary>
			static Delegate GetOnBeginningOfSpeechHandler ()
			{
				if (cb_onBeginningOfSpeech == null)
					cb_onBeginningOfSpeech = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBeginningOfSpeech);
				return cb_onBeginningOfSpeech;
			}

			/// <summary>
			/// Entry point Java uses to reach a managed override. It gets the JNI environment and
			/// the Java this reference, then finds or creates the managed wrapper without taking
			/// ownership of that reference. The virtual call that follows lets the subclass's
			/// override run.
			/// </summary>
			static void n_OnBeginningOfSpeech (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Chromium.Content.Browser.SpeechRecognition.Listener __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.SpeechRecognition.Listener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnBeginningOfSpeech ();
			}
	#pragma warning restore 0169

			static IntPtr id_onBeginningOfSpeech;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='SpeechRecognition.Listener']/method[@name='onBufferReceived' and count(parameter)=1 and parameter[1][@type='byte[]']]"
			[global::Android.Runtime.Register ("onBufferReceived", "([B)V", "GetOnBufferReceived_arrayBHandler")]
			public virtual unsafe void OnBufferReceived (byte[] buffer)
			{
				if (id_onBufferReceived_arrayB == IntPtr.Zero)
					id_onBufferReceived_arrayB = JNIEnv.GetMethodID (class_ref, "onBufferReceived", "([B)V");
				// Copies the managed bytes into a new Java byte array, held by a local JNI
				// reference that must be released afterward.
				IntPtr native_buffer = JNIEnv.NewArray (buffer);
				// The finally block keeps the copy-back and release running even when the Java
				// call throws.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_buffer);
					// Uses the same dispatch choice as OnBeginningOfSpeech: a virtual call for
					// this exact type, and a nonvirtual call against ThresholdClass for a
					// subclass.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onBufferReceived_arrayB, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onBufferReceived", "([B)V"), __args);
				} finally {
					// Copies any changes the Java method made to the array back into the caller's
					// managed array, then deletes the local reference. Both steps run only when
					// buffer is not null.
					if (buffer != null) {
						JNIEnv.CopyArray (native_buffer, buffer);
						JNIEnv.DeleteLocalRef (native_buffer);
					}
				}
			}

			/// <summary>
			/// Cached delegate for the byte-array callback, built once by the getter below.
			/// </summary>
			static Delegate cb_onBufferReceived_arrayB;
	#pragma warning disable 0169
			/// <summary>
			/// The attribute's connector string names this getter. Its delegate type takes three
			/// handles: the environment, the Java this reference and the Java array.
			/// </summary>
			static Delegate GetOnBufferReceived_arrayBHandler ()
			{
				if (cb_onBufferReceived_arrayB == null)
					cb_onBufferReceived_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnBufferReceived_arrayB);
				return cb_onBufferReceived_arrayB;
			}

			static void n_OnBufferReceived_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer)
			{
				global::Org.Chromium.Content.Browser.SpeechRecognition.Listener __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.SpeechRecognition.Listener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the Java array into a new managed byte array. The incoming handle is not
				// owned here, so it is not deleted.
				byte[] buffer = (byte[]) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.OnBufferReceived (buffer);
				// Writes any changes the override made to the managed copy back into the Java
				// array, so the Java caller sees them. This is skipped when the Java side passed
				// no array.
				if (buffer != null)
					JNIEnv.CopyArray (buffer, native_buffer);
			}
	#pragma warning restore 0169

			static IntPtr id_onBufferReceived_arrayB;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='SpeechRecognition.Listener']/method[@name='onEndOfSpeech' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onEndOfSpeech", "()V", "GetOnEndOfSpeechHandler")]
			public virtual void OnEndOfSpeech ()
			{
				// Same lazy lookup as the other callbacks, with a descriptor for a method that
				// takes no arguments and returns nothing.
				if (id_onEndOfSpeech == IntPtr.Zero)
					id_onEndOfSpeech = JNIEnv.GetMethodID (class_ref, "onEndOfSpeech", "()V");
				// For a managed subclass, the nonvirtual branch keeps this call from coming back
				// into the override through n_OnEndOfSpeech.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onEndOfSpeech);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onEndOfSpeech", "()V"));
			}

			static Delegate cb_onEndOfSpeech;
	#pragma warning disable 0169
			static Delegate GetOnEndOfSpeechHandler ()
			{
				if (cb_onEndOfSpeech == null)
					cb_onEndOfSpeech = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnEndOfSpeech);
				return cb_onEndOfSpeech;
			}

			/// <summary>
			/// Called from Java. It wraps the Java this reference without taking ownership and
			/// invokes the virtual method, so a subclass's override runs.
			/// </summary>
			static void n_OnEndOfSpeech (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Chromium.Content.Browser.SpeechRecognition.Listener __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.SpeechRecognition.Listener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnEndOfSpeech ();
			}
	#pragma warning restore 0169

			static IntPtr id_onEndOfSpeech;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='SpeechRecognition.Listener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("onError", "(I)V", "GetOnError_IHandler")]
			public virtual unsafe void OnError ([global::Android.Runtime.GeneratedEnum] global::Android.Speech.SpeechRecognizerError error)
			{
				if (id_onError_I == IntPtr.Zero)
					id_onError_I = JNIEnv.GetMethodID (class_ref, "onError", "(I)V");
				JValue* __args = stackalloc JValue [1];
				// The enum travels as its underlying int, matching the (I)V descriptor.
				__args [0] = new JValue ((int) error);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onError_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onError", "(I)V"), __args);
			}

			/// <summary>
			/// Cached delegate for the error callback; its signature carries the error as a plain
			/// int.
			/// </summary>
			static Delegate cb_onError_I;
	#pragma warning disable 0169
			static Delegate GetOnError_IHandler ()
			{
				if (cb_onError_I == null)
					cb_onError_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnError_I);
				return cb_onError_I;
			}

			static void n_OnError_I (IntPtr jnienv, IntPtr native__this, int native_error)
			{
				global::Org.Chromium.Content.Browser.SpeechRecognition.Listener __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.SpeechRecognition.Listener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The int from Java is cast straight to the enum. C# does not check such casts, so
				// codes with no named member still reach OnError as their raw value.
				global::Android.Speech.SpeechRecognizerError error = (global::Android.Speech.SpeechRecognizerError) native_error;
				__this.OnError (error);
			}
	#pragma warning restore 0169

			static IntPtr id_onError_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='SpeechRecognition.Listener']/method[@name='onEvent' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.os.Bundle']]"
			[global::Android.Runtime.Register ("onEvent", "(ILandroid/os/Bundle;)V", "GetOnEvent_ILandroid_os_Bundle_Handler")]
			public virtual unsafe void OnEvent (int e, global::Android.OS.Bundle bundle)
			{
				if (id_onEvent_ILandroid_os_Bundle_ == IntPtr.Zero)
					id_onEvent_ILandroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onEvent", "(ILandroid/os/Bundle;)V");
				// Two slots in the descriptor's order: the int event type first, then the Bundle
				// reference.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (e);
				__args [1] = new JValue (bundle);
				// The subclass branch again targets ThresholdClass nonvirtually, so the Java
				// implementation of onEvent runs instead of the managed override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onEvent_ILandroid_os_Bundle_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onEvent", "(ILandroid/os/Bundle;)V"), __args);
			}

			static Delegate cb_onEvent_ILandroid_os_Bundle_;
	#pragma warning disable 0169
			static Delegate GetOnEvent_ILandroid_os_Bundle_Handler ()
			{
				if (cb_onEvent_ILandroid_os_Bundle_ == null)
					cb_onEvent_ILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnEvent_ILandroid_os_Bundle_);
				return cb_onEvent_ILandroid_os_Bundle_;
			}

			/// <summary>
			/// The event type arrives as a primitive int and needs no conversion.
			/// </summary>
			static void n_OnEvent_ILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, int e, IntPtr native_bundle)
			{
				global::Org.Chromium.Content.Browser.SpeechRecognition.Listener __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.SpeechRecognition.Listener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the Bundle handle without taking ownership, so the Java caller stays
				// responsible for the reference.
				global::Android.OS.Bundle bundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer);
				__this.OnEvent (e, bundle);
			}
	#pragma warning restore 0169

			static IntPtr id_onEvent_ILandroid_os_Bundle_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='SpeechRecognition.Listener']/method[@name='onPartialResults' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
			[global::Android.Runtime.Register ("onPartialResults", "(Landroid/os/Bundle;)V", "GetOnPartialResults_Landroid_os_Bundle_Handler")]
			public virtual unsafe void OnPartialResults (global::Android.OS.Bundle bundle)
			{
				if (id_onPartialResults_Landroid_os_Bundle_ == IntPtr.Zero)
					id_onPartialResults_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onPartialResults", "(Landroid/os/Bundle;)V");
				JValue* __args = stackalloc JValue [1];
				// Passes the Bundle's Java reference as the only argument.
				__args [0] = new JValue (bundle);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onPartialResults_Landroid_os_Bundle_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPartialResults", "(Landroid/os/Bundle;)V"), __args);
			}

			static Delegate cb_onPartialResults_Landroid_os_Bundle_;
	#pragma warning disable 0169
			static Delegate GetOnPartialResults_Landroid_os_Bundle_Handler ()
			{
				if (cb_onPartialResults_Landroid_os_Bundle_ == null)
					cb_onPartialResults_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPartialResults_Landroid_os_Bundle_);
				return cb_onPartialResults_Landroid_os_Bundle_;
			}

			static void n_OnPartialResults_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle)
			{
				global::Org.Chromium.Content.Browser.SpeechRecognition.Listener __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.SpeechRecognition.Listener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Turns the partial-results Bundle handle into a managed Bundle without taking its
				// reference.
				global::Android.OS.Bundle bundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer);
				__this.OnPartialResults (bundle);
			}
	#pragma warning restore 0169

			static IntPtr id_onPartialResults_Landroid_os_Bundle_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='SpeechRecognition.Listener']/method[@name='onReadyForSpeech' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
			[global::Android.Runtime.Register ("onReadyForSpeech", "(Landroid/os/Bundle;)V", "GetOnReadyForSpeech_Landroid_os_Bundle_Handler")]
			public virtual unsafe void OnReadyForSpeech (global::Android.OS.Bundle bundle)
			{
				if (id_onReadyForSpeech_Landroid_os_Bundle_ == IntPtr.Zero)
					id_onReadyForSpeech_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onReadyForSpeech", "(Landroid/os/Bundle;)V");
				// One slot, holding the Bundle that describes readiness parameters as the Java
				// caller supplies them.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (bundle);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onReadyForSpeech_Landroid_os_Bundle_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReadyForSpeech", "(Landroid/os/Bundle;)V"), __args);
			}

			static Delegate cb_onReadyForSpeech_Landroid_os_Bundle_;
	#pragma warning disable 0169
			static Delegate GetOnReadyForSpeech_Landroid_os_Bundle_Handler ()
			{
				if (cb_onReadyForSpeech_Landroid_os_Bundle_ == null)
					cb_onReadyForSpeech_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReadyForSpeech_Landroid_os_Bundle_);
				return cb_onReadyForSpeech_Landroid_os_Bundle_;
			}

			static void n_OnReadyForSpeech_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle)
			{
				global::Org.Chromium.Content.Browser.SpeechRecognition.Listener __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.SpeechRecognition.Listener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the readiness Bundle without taking ownership before calling the override.
				global::Android.OS.Bundle bundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer);
				__this.OnReadyForSpeech (bundle);
			}
	#pragma warning restore 0169

			static IntPtr id_onReadyForSpeech_Landroid_os_Bundle_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='SpeechRecognition.Listener']/method[@name='onResults' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
			[global::Android.Runtime.Register ("onResults", "(Landroid/os/Bundle;)V", "GetOnResults_Landroid_os_Bundle_Handler")]
			public virtual unsafe void OnResults (global::Android.OS.Bundle bundle)
			{
				if (id_onResults_Landroid_os_Bundle_ == IntPtr.Zero)
					id_onResults_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onResults", "(Landroid/os/Bundle;)V");
				// One argument slot carries the final results Bundle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (bundle);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onResults_Landroid_os_Bundle_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onResults", "(Landroid/os/Bundle;)V"), __args);
			}

			static Delegate cb_onResults_Landroid_os_Bundle_;
	#pragma warning disable 0169
			static Delegate GetOnResults_Landroid_os_Bundle_Handler ()
			{
				if (cb_onResults_Landroid_os_Bundle_ == null)
					cb_onResults_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnResults_Landroid_os_Bundle_);
				return cb_onResults_Landroid_os_Bundle_;
			}

			static void n_OnResults_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle)
			{
				global::Org.Chromium.Content.Browser.SpeechRecognition.Listener __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.SpeechRecognition.Listener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the final results Bundle the same way as the partial-results path, leaving
				// the reference with Java.
				global::Android.OS.Bundle bundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer);
				__this.OnResults (bundle);
			}
	#pragma warning restore 0169

			static IntPtr id_onResults_Landroid_os_Bundle_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser']/class[@name='SpeechRecognition.Listener']/method[@name='onRmsChanged' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("onRmsChanged", "(F)V", "GetOnRmsChanged_FHandler")]
			public virtual unsafe void OnRmsChanged (float rms)
			{
				if (id_onRmsChanged_F == IntPtr.Zero)
					id_onRmsChanged_F = JNIEnv.GetMethodID (class_ref, "onRmsChanged", "(F)V");
				JValue* __args = stackalloc JValue [1];
				// Passed as a JNI float, matching the F in the descriptor.
				__args [0] = new JValue (rms);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onRmsChanged_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRmsChanged", "(F)V"), __args);
			}

			static Delegate cb_onRmsChanged_F;
	#pragma warning disable 0169
			static Delegate GetOnRmsChanged_FHandler ()
			{
				if (cb_onRmsChanged_F == null)
					cb_onRmsChanged_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_OnRmsChanged_F);
				return cb_onRmsChanged_F;
			}

			/// <summary>
			/// The float arrives as a primitive, so no wrapping or ownership handling is needed
			/// before the override is called.
			/// </summary>
			static void n_OnRmsChanged_F (IntPtr jnienv, IntPtr native__this, float rms)
			{
				global::Org.Chromium.Content.Browser.SpeechRecognition.Listener __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.SpeechRecognition.Listener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnRmsChanged (rms);
			}
	#pragma warning restore 0169

			/// <summary>
			/// Cached onRmsChanged method ID, shared by all Listener instances and set on the first
			/// call.
			/// </summary>
			static IntPtr id_onRmsChanged_F;
		}
	}
}
