/*
 * Exposes the Java class org.chromium.base.ApplicationStatus to C#. Each static property and
 * method looks up its JNI method ID once, caches it in a static field, and invokes the matching
 * static Java method on the class handle that class_ref finds and caches. The two nested listener
 * interfaces work in both directions. Invoker classes wrap Java listener objects so C# can call
 * them, and their n_ callbacks receive calls from Java and forward them to the managed
 * implementation. Implementor classes turn a C# EventHandler into a listener by creating a Java
 * peer and raising the handler with event args that carry the raw callback arguments.
 */
using Android.Runtime;
using System;

namespace Org.Chromium.Base {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.base']/class[@name='ApplicationStatus']"
	[global::Android.Runtime.Register ("org/chromium/base/ApplicationStatus", DoNotGenerateAcw=true)]
	public class ApplicationStatus : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class handle once it is found and stays zero until class_ref first runs.
		/// The new modifier hides the same-named member of Java.Lang.Object, so this class keeps
		/// its own cache.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every static call below goes through here. FindClass with the ref argument fills
		/// java_class_handle on the first call and returns the cached handle afterwards, so the
		/// class lookup is paid once.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/base/ApplicationStatus", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper binds, using the same
		/// cached handle the static calls use.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass; the base class uses the two together when
		/// handling instances of this wrapper.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ApplicationStatus); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java reference; transfer decides whether this
		/// wrapper takes ownership of that reference or leaves it with the caller.
		/// </summary>
		protected ApplicationStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// Zero means the method ID has not been looked up yet. The first getter call fills it and
		/// later calls reuse it, and every id_ field in this class follows the same pattern.
		/// </summary>
		static IntPtr id_hasVisibleActivities;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApplicationStatus']/method[@name='hasVisibleActivities' and count(parameter)=0]"
		public unsafe static bool HasVisibleActivities {
			[Register ("hasVisibleActivities", "()Z", "GetHasVisibleActivitiesHandler")]
			get {
				if (id_hasVisibleActivities == IntPtr.Zero)
					id_hasVisibleActivities = JNIEnv.GetStaticMethodID (class_ref, "hasVisibleActivities", "()Z");
				// "()Z" is the JNI signature of a no-argument method returning boolean, so the
				// call yields a C# bool directly with no object wrapping.
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_hasVisibleActivities);
			}
		}

		static IntPtr id_isEveryActivityDestroyed;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApplicationStatus']/method[@name='isEveryActivityDestroyed' and count(parameter)=0]"
		public unsafe static bool IsEveryActivityDestroyed {
			[Register ("isEveryActivityDestroyed", "()Z", "GetIsEveryActivityDestroyedHandler")]
			get {
				if (id_isEveryActivityDestroyed == IntPtr.Zero)
					id_isEveryActivityDestroyed = JNIEnv.GetStaticMethodID (class_ref, "isEveryActivityDestroyed", "()Z");
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isEveryActivityDestroyed);
			}
		}

		static IntPtr id_getLastTrackedFocusedActivity;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApplicationStatus']/method[@name='getLastTrackedFocusedActivity' and count(parameter)=0]"
		public unsafe static global::Android.App.Activity LastTrackedFocusedActivity {
			[Register ("getLastTrackedFocusedActivity", "()Landroid/app/Activity;", "GetGetLastTrackedFocusedActivityHandler")]
			get {
				if (id_getLastTrackedFocusedActivity == IntPtr.Zero)
					id_getLastTrackedFocusedActivity = JNIEnv.GetStaticMethodID (class_ref, "getLastTrackedFocusedActivity", "()Landroid/app/Activity;");
				// The returned local reference is handed to GetObject with TransferLocalRef, so
				// the wrapper takes ownership of it and the caller has nothing to delete.
				return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getLastTrackedFocusedActivity), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getRunningActivities;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApplicationStatus']/method[@name='getRunningActivities' and count(parameter)=0]"
		public unsafe static global::System.Collections.Generic.IList<global::Java.Lang.Ref.WeakReference> RunningActivities {
			[Register ("getRunningActivities", "()Ljava/util/List;", "GetGetRunningActivitiesHandler")]
			get {
				if (id_getRunningActivities == IntPtr.Zero)
					id_getRunningActivities = JNIEnv.GetStaticMethodID (class_ref, "getRunningActivities", "()Ljava/util/List;");
				// JavaList wraps the returned java.util.List handle and takes over its local
				// reference. Each element is a Java WeakReference, so the activity it points to
				// has to be fetched from it.
				return global::Android.Runtime.JavaList<global::Java.Lang.Ref.WeakReference>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getRunningActivities), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getStateForApplication;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApplicationStatus']/method[@name='getStateForApplication' and count(parameter)=0]"
		public unsafe static int StateForApplication {
			[Register ("getStateForApplication", "()I", "GetGetStateForApplicationHandler")]
			get {
				if (id_getStateForApplication == IntPtr.Zero)
					id_getStateForApplication = JNIEnv.GetStaticMethodID (class_ref, "getStateForApplication", "()I");
				// The state comes back as the raw int from Java; it is not mapped to any enum
				// here, so callers compare it against the constants the Java side uses.
				return JNIEnv.CallStaticIntMethod  (class_ref, id_getStateForApplication);
			}
		}

		static IntPtr id_destroyForJUnitTests;
		[global::Android.Runtime.Register ("destroyForJUnitTests", "()V", "")]
		public unsafe static void DestroyForJUnitTests ()
		{
			if (id_destroyForJUnitTests == IntPtr.Zero)
				id_destroyForJUnitTests = JNIEnv.GetStaticMethodID (class_ref, "destroyForJUnitTests", "()V");
			// A void static call with no arguments, so no argument buffer is built.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_destroyForJUnitTests);
		}

		static IntPtr id_getStateForActivity_Landroid_app_Activity_;
		[global::Android.Runtime.Register ("getStateForActivity", "(Landroid/app/Activity;)I", "")]
		public unsafe static int GetStateForActivity (global::Android.App.Activity activity)
		{
			if (id_getStateForActivity_Landroid_app_Activity_ == IntPtr.Zero)
				id_getStateForActivity_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "getStateForActivity", "(Landroid/app/Activity;)I");
			// JNI takes arguments as a jvalue array. stackalloc places it on the stack, so it is
			// freed when the method returns and adds nothing to garbage collection; this is why
			// these methods are unsafe.
			JValue* __args = stackalloc JValue [1];
			// The JValue built from the activity carries its JNI handle, so the Java method
			// receives the same Java object the C# wrapper stands for.
			__args [0] = new JValue (activity);
			int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_getStateForActivity_Landroid_app_Activity_, __args);
			return __ret;
		}

		static IntPtr id_informActivityStarted_Landroid_app_Activity_;
		[global::Android.Runtime.Register ("informActivityStarted", "(Landroid/app/Activity;)V", "")]
		public unsafe static void InformActivityStarted (global::Android.App.Activity activity)
		{
			if (id_informActivityStarted_Landroid_app_Activity_ == IntPtr.Zero)
				id_informActivityStarted_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "informActivityStarted", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (activity);
			// Same one-argument pattern as GetStateForActivity, but the Java method returns void,
			// so there is no result to hand back.
			JNIEnv.CallStaticVoidMethod (class_ref, id_informActivityStarted_Landroid_app_Activity_, __args);
		}

		static IntPtr id_initialize_Landroid_app_Application_;
		[global::Android.Runtime.Register ("initialize", "(Landroid/app/Application;)V", "")]
		public unsafe static void Initialize (global::Android.App.Application application)
		{
			if (id_initialize_Landroid_app_Application_ == IntPtr.Zero)
				id_initialize_Landroid_app_Application_ = JNIEnv.GetStaticMethodID (class_ref, "initialize", "(Landroid/app/Application;)V");
			JValue* __args = stackalloc JValue [1];
			// The signature string must match the Java parameter type exactly, here
			// android.app.Application, or the method lookup finds nothing.
			__args [0] = new JValue (application);
			JNIEnv.CallStaticVoidMethod (class_ref, id_initialize_Landroid_app_Application_, __args);
		}

		static IntPtr id_onStateChangeForTesting_Landroid_app_Activity_I;
		[global::Android.Runtime.Register ("onStateChangeForTesting", "(Landroid/app/Activity;I)V", "")]
		public unsafe static void OnStateChangeForTesting (global::Android.App.Activity activity, int newState)
		{
			if (id_onStateChangeForTesting_Landroid_app_Activity_I == IntPtr.Zero)
				id_onStateChangeForTesting_Landroid_app_Activity_I = JNIEnv.GetStaticMethodID (class_ref, "onStateChangeForTesting", "(Landroid/app/Activity;I)V");
			// Two slots filled in the order of the signature "(Landroid/app/Activity;I)V": slot 0
			// holds the activity reference and slot 1 the int state.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (activity);
			__args [1] = new JValue (newState);
			JNIEnv.CallStaticVoidMethod (class_ref, id_onStateChangeForTesting_Landroid_app_Activity_I, __args);
		}

		static IntPtr id_registerApplicationStateListener_Lorg_chromium_base_ApplicationStatus_ApplicationStateListener_;
		[global::Android.Runtime.Register ("registerApplicationStateListener", "(Lorg/chromium/base/ApplicationStatus$ApplicationStateListener;)V", "")]
		public unsafe static void RegisterApplicationStateListener (global::Org.Chromium.Base.ApplicationStatus.IApplicationStateListener listener)
		{
			if (id_registerApplicationStateListener_Lorg_chromium_base_ApplicationStatus_ApplicationStateListener_ == IntPtr.Zero)
				id_registerApplicationStateListener_Lorg_chromium_base_ApplicationStatus_ApplicationStateListener_ = JNIEnv.GetStaticMethodID (class_ref, "registerApplicationStateListener", "(Lorg/chromium/base/ApplicationStatus$ApplicationStateListener;)V");
			JValue* __args = stackalloc JValue [1];
			// The listener is passed by its Java handle. For a C# class implementing the
			// interface, that handle belongs to its Java peer, and Java later calls back into C#
			// through n_OnApplicationStateChange_I.
			__args [0] = new JValue (listener);
			JNIEnv.CallStaticVoidMethod (class_ref, id_registerApplicationStateListener_Lorg_chromium_base_ApplicationStatus_ApplicationStateListener_, __args);
		}

		static IntPtr id_registerStateListenerForActivity_Lorg_chromium_base_ApplicationStatus_ActivityStateListener_Landroid_app_Activity_;
		[global::Android.Runtime.Register ("registerStateListenerForActivity", "(Lorg/chromium/base/ApplicationStatus$ActivityStateListener;Landroid/app/Activity;)V", "")]
		public unsafe static void RegisterStateListenerForActivity (global::Org.Chromium.Base.ApplicationStatus.IActivityStateListener listener, global::Android.App.Activity activity)
		{
			if (id_registerStateListenerForActivity_Lorg_chromium_base_ApplicationStatus_ActivityStateListener_Landroid_app_Activity_ == IntPtr.Zero)
				id_registerStateListenerForActivity_Lorg_chromium_base_ApplicationStatus_ActivityStateListener_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "registerStateListenerForActivity", "(Lorg/chromium/base/ApplicationStatus$ActivityStateListener;Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (listener);
			// The listener goes in slot 0 and the activity in slot 1, matching the Java parameter
			// order; swapping them would hand Java arguments of the wrong types.
			__args [1] = new JValue (activity);
			JNIEnv.CallStaticVoidMethod (class_ref, id_registerStateListenerForActivity_Lorg_chromium_base_ApplicationStatus_ActivityStateListener_Landroid_app_Activity_, __args);
		}

		static IntPtr id_registerStateListenerForAllActivities_Lorg_chromium_base_ApplicationStatus_ActivityStateListener_;
		[global::Android.Runtime.Register ("registerStateListenerForAllActivities", "(Lorg/chromium/base/ApplicationStatus$ActivityStateListener;)V", "")]
		public unsafe static void RegisterStateListenerForAllActivities (global::Org.Chromium.Base.ApplicationStatus.IActivityStateListener listener)
		{
			if (id_registerStateListenerForAllActivities_Lorg_chromium_base_ApplicationStatus_ActivityStateListener_ == IntPtr.Zero)
				id_registerStateListenerForAllActivities_Lorg_chromium_base_ApplicationStatus_ActivityStateListener_ = JNIEnv.GetStaticMethodID (class_ref, "registerStateListenerForAllActivities", "(Lorg/chromium/base/ApplicationStatus$ActivityStateListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener);
			JNIEnv.CallStaticVoidMethod (class_ref, id_registerStateListenerForAllActivities_Lorg_chromium_base_ApplicationStatus_ActivityStateListener_, __args);
		}

		static IntPtr id_unregisterActivityStateListener_Lorg_chromium_base_ApplicationStatus_ActivityStateListener_;
		[global::Android.Runtime.Register ("unregisterActivityStateListener", "(Lorg/chromium/base/ApplicationStatus$ActivityStateListener;)V", "")]
		public unsafe static void UnregisterActivityStateListener (global::Org.Chromium.Base.ApplicationStatus.IActivityStateListener listener)
		{
			if (id_unregisterActivityStateListener_Lorg_chromium_base_ApplicationStatus_ActivityStateListener_ == IntPtr.Zero)
				id_unregisterActivityStateListener_Lorg_chromium_base_ApplicationStatus_ActivityStateListener_ = JNIEnv.GetStaticMethodID (class_ref, "unregisterActivityStateListener", "(Lorg/chromium/base/ApplicationStatus$ActivityStateListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener);
			JNIEnv.CallStaticVoidMethod (class_ref, id_unregisterActivityStateListener_Lorg_chromium_base_ApplicationStatus_ActivityStateListener_, __args);
		}

		static IntPtr id_unregisterApplicationStateListener_Lorg_chromium_base_ApplicationStatus_ApplicationStateListener_;
		[global::Android.Runtime.Register ("unregisterApplicationStateListener", "(Lorg/chromium/base/ApplicationStatus$ApplicationStateListener;)V", "")]
		public unsafe static void UnregisterApplicationStateListener (global::Org.Chromium.Base.ApplicationStatus.IApplicationStateListener listener)
		{
			if (id_unregisterApplicationStateListener_Lorg_chromium_base_ApplicationStatus_ApplicationStateListener_ == IntPtr.Zero)
				id_unregisterApplicationStateListener_Lorg_chromium_base_ApplicationStatus_ApplicationStateListener_ = JNIEnv.GetStaticMethodID (class_ref, "unregisterApplicationStateListener", "(Lorg/chromium/base/ApplicationStatus$ApplicationStateListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener);
			JNIEnv.CallStaticVoidMethod (class_ref, id_unregisterApplicationStateListener_Lorg_chromium_base_ApplicationStatus_ApplicationStateListener_, __args);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.base']/class[@name='ApplicationStatus']/interface[@name='ActivityStateListener']"
		[Register ("org/chromium/base/ApplicationStatus$ActivityStateListener", "", "Org.Chromium.Base.ApplicationStatus/IActivityStateListenerInvoker")]
		public interface IActivityStateListener : IJavaObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApplicationStatus']/interface[@name='ActivityStateListener']/method[@name='onActivityStateChange' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='int']]"
			[Register ("onActivityStateChange", "(Landroid/app/Activity;I)V", "GetOnActivityStateChange_Landroid_app_Activity_IHandler:Org.Chromium.Base.ApplicationStatus/IActivityStateListenerInvoker, XwalkBindings")]
			void OnActivityStateChange (global::Android.App.Activity p0, int p1);

		}

		/// <summary>
		/// Wraps a Java object that implements ActivityStateListener when it reaches C#, so a call
		/// to OnActivityStateChange goes back out to Java through JNI. DoNotGenerateAcw means no
		/// Java class is produced for this type, because the Java object already exists.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/base/ApplicationStatus$ActivityStateListener", DoNotGenerateAcw=true)]
		internal class IActivityStateListenerInvoker : global::Java.Lang.Object, IActivityStateListener {
			/// <summary>
			/// The interface class, looked up once when the type is initialized and used only by
			/// Validate for the instance check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/base/ApplicationStatus$ActivityStateListener");

			/// <summary>
			/// The runtime class of the wrapped object, which can be any class implementing the
			/// interface. It is held as a global reference for this instance's lifetime and
			/// released in Dispose.
			/// </summary>
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IActivityStateListenerInvoker); }
			}

			public static IActivityStateListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IActivityStateListener> (handle, transfer);
			}

			/// <summary>
			/// Called inside the base constructor's argument list, so it runs first. A handle whose
			/// object does not implement the interface is rejected with an InvalidCastException
			/// naming both types before any wrapper state exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.chromium.base.ApplicationStatus.ActivityStateListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference taken in the constructor, then zeroes it so a
			/// second Dispose skips the delete instead of freeing the same reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IActivityStateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current JNI
				// frame. It is promoted to a global reference so class_ref stays usable for later
				// calls, and the local reference is deleted at once so local references do not
				// pile up.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Built at most once and then reused each time the runtime asks for the callback
			/// delegate.
			/// </summary>
			static Delegate cb_onActivityStateChange_Landroid_app_Activity_I;

			/// <summary>
			/// Named by the connector string in the interface's Register attribute. The runtime
			/// calls it to get the delegate that Java's onActivityStateChange is bound to when a C#
			/// class implements the interface.
			/// </summary>
			static Delegate GetOnActivityStateChange_Landroid_app_Activity_IHandler ()
			{
				if (cb_onActivityStateChange_Landroid_app_Activity_I == null)
					cb_onActivityStateChange_Landroid_app_Activity_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnActivityStateChange_Landroid_app_Activity_I);
				return cb_onActivityStateChange_Landroid_app_Activity_I;
			}

			/// <summary>
			/// Entry point for calls from Java. native__this and native_p0 are references owned by
			/// the Java caller, so both are wrapped with DoNotTransfer and not deleted here; the
			/// call then goes to the managed implementation with the int unchanged.
			/// </summary>
			static void n_OnActivityStateChange_Landroid_app_Activity_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Org.Chromium.Base.ApplicationStatus.IActivityStateListener __this = global::Java.Lang.Object.GetObject<IActivityStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnActivityStateChange (p0, p1);
			}

			/// <summary>
			/// An instance field rather than a static one, because the ID is looked up on this
			/// object's own class_ref, which can differ between implementing classes.
			/// </summary>
			IntPtr id_onActivityStateChange_Landroid_app_Activity_I;

			public unsafe void OnActivityStateChange (global::Android.App.Activity p0, int p1)
			{
				if (id_onActivityStateChange_Landroid_app_Activity_I == IntPtr.Zero)
					id_onActivityStateChange_Landroid_app_Activity_I = JNIEnv.GetMethodID (class_ref, "onActivityStateChange", "(Landroid/app/Activity;I)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// CallVoidMethod dispatches virtually on the wrapped object, so the Java
				// implementation's own onActivityStateChange runs.
				JNIEnv.CallVoidMethod (Handle, id_onActivityStateChange_Landroid_app_Activity_I, __args);
			}

		}
		/// <summary>
		/// Turns a C# EventHandler into an ActivityStateListener. The Java class registered here is
		/// the peer that Java sees, and each callback it receives is raised as an event with sender
		/// as its source.
		/// </summary>
		[global::Android.Runtime.Register ("mono/org/chromium/base/ApplicationStatus_ActivityStateListenerImplementor")]
		sealed class IActivityStateListenerImplementor : global::Java.Lang.Object, IActivityStateListener {
			/// <summary>
			/// Passed unchanged as the sender of every event this implementor raises.
			/// </summary>
			object sender;

			public IActivityStateListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/org/chromium/base/ApplicationStatus_ActivityStateListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// StartCreateInstance has already created the Java peer with its no-argument
				// constructor and handed its local reference to the base with TransferLocalRef.
				// FinishCreateInstance completes that construction now that the managed object
				// exists, and only then is sender stored.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnActivityStateChange (global::Android.App.Activity p0, int p1)
			{
				// Handler is copied to a local first, so the null check and the call see the same
				// delegate even if Handler is reassigned in between.
				var __h = Handler;
				if (__h != null)
					__h (sender, new ActivityStateEventArgs (p0, p1));
			}

			public global::System.EventHandler<ActivityStateEventArgs> Handler;
			/// <summary>
			/// Returns true once Handler has no subscribers left, meaning this implementor no
			/// longer raises anything.
			/// </summary>
			internal static bool __IsEmpty (IActivityStateListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
		/// <summary>
		/// Carries the two callback arguments unchanged: P0 is the activity and P1 the raw int
		/// state, with no conversion.
		/// </summary>
		public class ActivityStateEventArgs : global::System.EventArgs {

			public ActivityStateEventArgs (global::Android.App.Activity p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			global::Android.App.Activity p0;
			public global::Android.App.Activity P0 {
				get { return p0; }
			}

			int p1;
			public int P1 {
				get { return p1; }
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.base']/class[@name='ApplicationStatus']/interface[@name='ApplicationStateListener']"
		[Register ("org/chromium/base/ApplicationStatus$ApplicationStateListener", "", "Org.Chromium.Base.ApplicationStatus/IApplicationStateListenerInvoker")]
		public interface IApplicationStateListener : IJavaObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.base']/class[@name='ApplicationStatus']/interface[@name='ApplicationStateListener']/method[@name='onApplicationStateChange' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onApplicationStateChange", "(I)V", "GetOnApplicationStateChange_IHandler:Org.Chromium.Base.ApplicationStatus/IApplicationStateListenerInvoker, XwalkBindings")]
			void OnApplicationStateChange (int p0);

		}

		/// <summary>
		/// The same invoker pattern for ApplicationStateListener: it wraps a Java implementation so
		/// C# calls to OnApplicationStateChange go out to Java through JNI.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/base/ApplicationStatus$ApplicationStateListener", DoNotGenerateAcw=true)]
		internal class IApplicationStateListenerInvoker : global::Java.Lang.Object, IApplicationStateListener {
			static IntPtr java_class_ref = JNIEnv.FindClass ("org/chromium/base/ApplicationStatus$ApplicationStateListener");

			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IApplicationStateListenerInvoker); }
			}

			public static IApplicationStateListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IApplicationStateListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Checked before the base constructor runs, as in the activity listener invoker; a
				// handle of another type throws an InvalidCastException naming both types.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.chromium.base.ApplicationStatus.ApplicationStateListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Releases the per-instance global class reference and zeroes it, so a repeated
				// Dispose does not delete it twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IApplicationStateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Promotes the object's class to a global reference so it outlives the current JNI
				// frame, then drops the local reference straight away.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onApplicationStateChange_I;

			/// <summary>
			/// The runtime resolves this through the connector in IApplicationStateListener's
			/// Register attribute; the delegate is created once and cached in
			/// cb_onApplicationStateChange_I.
			/// </summary>
			static Delegate GetOnApplicationStateChange_IHandler ()
			{
				if (cb_onApplicationStateChange_I == null)
					cb_onApplicationStateChange_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnApplicationStateChange_I);
				return cb_onApplicationStateChange_I;
			}

			static void n_OnApplicationStateChange_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				// Only an int arrives alongside the listener, so only the listener needs wrapping;
				// DoNotTransfer leaves the Java caller's reference untouched.
				global::Org.Chromium.Base.ApplicationStatus.IApplicationStateListener __this = global::Java.Lang.Object.GetObject<IApplicationStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnApplicationStateChange (p0);
			}

			/// <summary>
			/// Per instance, because it is looked up on this object's own class_ref.
			/// </summary>
			IntPtr id_onApplicationStateChange_I;

			public unsafe void OnApplicationStateChange (int p0)
			{
				if (id_onApplicationStateChange_I == IntPtr.Zero)
					id_onApplicationStateChange_I = JNIEnv.GetMethodID (class_ref, "onApplicationStateChange", "(I)V");
				JValue* __args = stackalloc JValue [1];
				// A single slot holding the int state, matching the signature "(I)V".
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onApplicationStateChange_I, __args);
			}

		}
		/// <summary>
		/// Turns a C# EventHandler into an ApplicationStateListener through a Java peer, just as
		/// the activity listener implementor does.
		/// </summary>
		[global::Android.Runtime.Register ("mono/org/chromium/base/ApplicationStatus_ApplicationStateListenerImplementor")]
		sealed class IApplicationStateListenerImplementor : global::Java.Lang.Object, IApplicationStateListener {
			object sender;

			public IApplicationStateListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/org/chromium/base/ApplicationStatus_ApplicationStateListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Completes the Java peer's no-argument construction once the managed object
				// exists, then records the sender for later events.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnApplicationStateChange (int p0)
			{
				// Reads Handler once so the null check and the call use the same delegate.
				var __h = Handler;
				if (__h != null)
					__h (sender, new ApplicationStateEventArgs (p0));
			}

			public global::System.EventHandler<ApplicationStateEventArgs> Handler;
			/// <summary>
			/// Returns true once no handler remains attached, so this implementor no longer raises
			/// any event.
			/// </summary>
			internal static bool __IsEmpty (IApplicationStateListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
		/// <summary>
		/// Holds the single int from onApplicationStateChange as P0, passed through without
		/// conversion.
		/// </summary>
		public class ApplicationStateEventArgs : global::System.EventArgs {

			public ApplicationStateEventArgs (int p0)
			{
				this.p0 = p0;
			}

			int p0;
			public int P0 {
				get { return p0; }
			}
		}
	}
}
