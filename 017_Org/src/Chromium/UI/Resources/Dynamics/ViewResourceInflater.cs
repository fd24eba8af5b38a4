/*
 * Exposes the Java class org.chromium.ui.resources.dynamics.ViewResourceInflater to .NET through
 * JNI, with calls going both ways. Calls from .NET into Java: each property and method looks up
 * its Java method ID once, caches it in a static id_ field, and calls the Java object behind
 * Handle. Calls from Java into .NET: the Get...Handler named in each Register attribute builds and
 * caches a delegate over an n_ method, which finds the managed instance for the Java reference and
 * calls the virtual member, so a managed override is reached. For a managed subclass, calls use
 * nonvirtual JNI against ThresholdClass so the Java base body runs instead of bouncing back into
 * the override. Every member reads Handle, so the constructor must have bound a Java object first.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.UI.Resources.Dynamics {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.ui.resources.dynamics']/class[@name='ViewResourceInflater']"
	[global::Android.Runtime.Register ("org/chromium/ui/resources/dynamics/ViewResourceInflater", DoNotGenerateAcw=true)]
	public class ViewResourceInflater : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class reference; class_ref passes it by ref so FindClass fills it on first
		/// use and later reads reuse it. The new modifier hides the same-named base member.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup and every nonvirtual call below resolves against this class
		/// reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/ui/resources/dynamics/ViewResourceInflater", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own implementation the nonvirtual calls run when the runtime
		/// type is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares GetType() with this. Equal (an exact ViewResourceInflater) means a
		/// normal virtual JNI call; different means a nonvirtual call, so Java's base body runs and
		/// does not dispatch back into the managed override, which would recurse.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ViewResourceInflater); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base how to treat the
		/// reference it is given, so no new Java instance is built here.
		/// </summary>
		protected ViewResourceInflater (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the five-argument Java constructor, filled lazily and used only when the
		/// exact ViewResourceInflater type is constructed.
		/// </summary>
		static IntPtr id_ctor_IILandroid_content_Context_Landroid_view_ViewGroup_Lorg_chromium_ui_resources_dynamics_DynamicResourceLoader_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.ui.resources.dynamics']/class[@name='ViewResourceInflater']/constructor[@name='ViewResourceInflater' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Context'] and parameter[4][@type='android.view.ViewGroup'] and parameter[5][@type='org.chromium.ui.resources.dynamics.DynamicResourceLoader']]"
		[global::Android.Runtime.Register (".ctor", "(IILandroid/content/Context;Landroid/view/ViewGroup;Lorg/chromium/ui/resources/dynamics/DynamicResourceLoader;)V", "")]
		public unsafe ViewResourceInflater (int layoutId, int viewId, global::Android.Content.Context context, global::Android.Views.ViewGroup container, global::Org.Chromium.UI.Resources.Dynamics.DynamicResourceLoader resourceLoader)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this wrapper, for instance
			// when Java itself created it, so returning avoids building a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Arguments are packed in the order of the JNI signature: int, int, Context,
			// ViewGroup, DynamicResourceLoader. The stackalloc buffer lives only until the
			// constructor returns, which covers both creation calls.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (layoutId);
			__args [1] = new JValue (viewId);
			__args [2] = new JValue (context);
			__args [3] = new JValue (container);
			__args [4] = new JValue (resourceLoader);
			// A managed subclass is created from its own runtime type rather than from class_ref,
			// so the Java object matches that type and its overridden methods call back into
			// managed code.
			if (GetType () != typeof (ViewResourceInflater)) {
				// StartCreateInstance allocates the Java object and SetHandle takes ownership of
				// the returned local reference before any Java constructor code runs, so callbacks
				// made during construction can already find this wrapper.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(IILandroid/content/Context;Landroid/view/ViewGroup;Lorg/chromium/ui/resources/dynamics/DynamicResourceLoader;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Second phase: runs the Java constructor body on the object that is already
				// bound, with the same arguments and signature.
				JNIEnv.FinishCreateInstance (Handle, "(IILandroid/content/Context;Landroid/view/ViewGroup;Lorg/chromium/ui/resources/dynamics/DynamicResourceLoader;)V", __args);
				// Return here so the path below, which uses the base class constructor ID, is not
				// also run.
				return;
			}

			// Lazy lookup: the first exact-type construction resolves "<init>" and later
			// constructions reuse the cached ID.
			if (id_ctor_IILandroid_content_Context_Landroid_view_ViewGroup_Lorg_chromium_ui_resources_dynamics_DynamicResourceLoader_ == IntPtr.Zero)
				id_ctor_IILandroid_content_Context_Landroid_view_ViewGroup_Lorg_chromium_ui_resources_dynamics_DynamicResourceLoader_ = JNIEnv.GetMethodID (class_ref, "<init>", "(IILandroid/content/Context;Landroid/view/ViewGroup;Lorg/chromium/ui/resources/dynamics/DynamicResourceLoader;)V");
			// Same two-phase creation as above, but against class_ref with the cached constructor
			// ID.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_IILandroid_content_Context_Landroid_view_ViewGroup_Lorg_chromium_ui_resources_dynamics_DynamicResourceLoader_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Finishing with the same class_ref and ID keeps allocation and constructor call on
			// one class.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IILandroid_content_Context_Landroid_view_ViewGroup_Lorg_chromium_ui_resources_dynamics_DynamicResourceLoader_, __args);
		}

		/// <summary>
		/// Delegate built once by GetGetContextHandler and reused for every Java-to-managed call of
		/// getContext; the field beside it caches the matching method ID.
		/// </summary>
		static Delegate cb_getContext;
		static IntPtr id_getContext;
		/// <summary>
		/// Protected virtual, so a subclass can supply the context; Java calls reach the override
		/// through n_GetContext.
		/// </summary>
		protected virtual unsafe global::Android.Content.Context Context {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.dynamics']/class[@name='ViewResourceInflater']/method[@name='getContext' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
			get {
				// Each getter and method uses this pattern: the static ID starts at IntPtr.Zero
				// and is resolved on the first call only.
				if (id_getContext == IntPtr.Zero)
					id_getContext = JNIEnv.GetMethodID (class_ref, "getContext", "()Landroid/content/Context;");
				// The returned local reference is passed with TransferLocalRef, so GetObject takes
				// it over and the caller gets a managed Context (or a wrapper it shares).
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallObjectMethod (Handle, id_getContext), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContext", "()Landroid/content/Context;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate and method ID caches for getHeightMeasureSpec, filled lazily by the handler and
		/// the getter.
		/// </summary>
		static Delegate cb_getHeightMeasureSpec;
		static IntPtr id_getHeightMeasureSpec;
		/// <summary>
		/// Returns the int Java gives back unchanged; this wrapper does not decode it.
		/// </summary>
		protected virtual unsafe int HeightMeasureSpec {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.dynamics']/class[@name='ViewResourceInflater']/method[@name='getHeightMeasureSpec' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getHeightMeasureSpec", "()I", "GetGetHeightMeasureSpecHandler")]
			get {
				// The cached ID is used only on the virtual branch. The nonvirtual branch looks
				// the ID up against ThresholdClass on every call.
				if (id_getHeightMeasureSpec == IntPtr.Zero)
					id_getHeightMeasureSpec = JNIEnv.GetMethodID (class_ref, "getHeightMeasureSpec", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getHeightMeasureSpec);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeightMeasureSpec", "()I"));
			}
		}

		/// <summary>
		/// Delegate and method ID caches for getMeasuredHeight.
		/// </summary>
		static Delegate cb_getMeasuredHeight;
		static IntPtr id_getMeasuredHeight;
		/// <summary>
		/// Public and virtual; reads the height from Java each time and stores nothing on the
		/// managed side.
		/// </summary>
		public virtual unsafe int MeasuredHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.dynamics']/class[@name='ViewResourceInflater']/method[@name='getMeasuredHeight' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMeasuredHeight", "()I", "GetGetMeasuredHeightHandler")]
			get {
				if (id_getMeasuredHeight == IntPtr.Zero)
					id_getMeasuredHeight = JNIEnv.GetMethodID (class_ref, "getMeasuredHeight", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getMeasuredHeight);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMeasuredHeight", "()I"));
			}
		}

		/// <summary>
		/// Delegate and method ID caches for getMeasuredWidth.
		/// </summary>
		static Delegate cb_getMeasuredWidth;
		static IntPtr id_getMeasuredWidth;
		/// <summary>
		/// Width counterpart of MeasuredHeight; same lookup and dispatch rules.
		/// </summary>
		public virtual unsafe int MeasuredWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.dynamics']/class[@name='ViewResourceInflater']/method[@name='getMeasuredWidth' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMeasuredWidth", "()I", "GetGetMeasuredWidthHandler")]
			get {
				if (id_getMeasuredWidth == IntPtr.Zero)
					id_getMeasuredWidth = JNIEnv.GetMethodID (class_ref, "getMeasuredWidth", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getMeasuredWidth);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMeasuredWidth", "()I"));
			}
		}

		/// <summary>
		/// Delegate and method ID caches for getView.
		/// </summary>
		static Delegate cb_getView;
		static IntPtr id_getView;
		/// <summary>
		/// The View comes back as a local reference that GetObject takes over through
		/// TransferLocalRef, matching the Context getter.
		/// </summary>
		protected virtual unsafe global::Android.Views.View View {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.dynamics']/class[@name='ViewResourceInflater']/method[@name='getView' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getView", "()Landroid/view/View;", "GetGetViewHandler")]
			get {
				if (id_getView == IntPtr.Zero)
					id_getView = JNIEnv.GetMethodID (class_ref, "getView", "()Landroid/view/View;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_getView), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getView", "()Landroid/view/View;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate and method ID caches for getViewId.
		/// </summary>
		static Delegate cb_getViewId;
		static IntPtr id_getViewId;
		/// <summary>
		/// Returns the int reported by Java's getViewId. The Java side decides whether this matches
		/// the viewId passed to the constructor.
		/// </summary>
		public virtual unsafe int ViewId {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.dynamics']/class[@name='ViewResourceInflater']/method[@name='getViewId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getViewId", "()I", "GetGetViewIdHandler")]
			get {
				if (id_getViewId == IntPtr.Zero)
					id_getViewId = JNIEnv.GetMethodID (class_ref, "getViewId", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getViewId);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getViewId", "()I"));
			}
		}

		/// <summary>
		/// Delegate and method ID caches for getWidthMeasureSpec.
		/// </summary>
		static Delegate cb_getWidthMeasureSpec;
		static IntPtr id_getWidthMeasureSpec;
		/// <summary>
		/// Width counterpart of HeightMeasureSpec, protected so only subclasses read or override
		/// it.
		/// </summary>
		protected virtual unsafe int WidthMeasureSpec {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.dynamics']/class[@name='ViewResourceInflater']/method[@name='getWidthMeasureSpec' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getWidthMeasureSpec", "()I", "GetGetWidthMeasureSpecHandler")]
			get {
				if (id_getWidthMeasureSpec == IntPtr.Zero)
					id_getWidthMeasureSpec = JNIEnv.GetMethodID (class_ref, "getWidthMeasureSpec", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getWidthMeasureSpec);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWidthMeasureSpec", "()I"));
			}
		}

		/// <summary>
		/// Delegate and method ID caches for destroy.
		/// </summary>
		static Delegate cb_destroy;
		static IntPtr id_destroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.dynamics']/class[@name='ViewResourceInflater']/method[@name='destroy' and count(parameter)=0]"
		[global::Android.Runtime.Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			// Like every void member, the call only forwards; any state change happens in the Java
			// object behind Handle.
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_destroy);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
		}

		/// <summary>
		/// Delegate and method ID caches for inflate.
		/// </summary>
		static Delegate cb_inflate;
		static IntPtr id_inflate;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.dynamics']/class[@name='ViewResourceInflater']/method[@name='inflate' and count(parameter)=0]"
		[global::Android.Runtime.Register ("inflate", "()V", "GetInflateHandler")]
		public virtual unsafe void Inflate ()
		{
			// Resolved once, then inflate is called on the Java object through the same virtual or
			// nonvirtual choice.
			if (id_inflate == IntPtr.Zero)
				id_inflate = JNIEnv.GetMethodID (class_ref, "inflate", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_inflate);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "inflate", "()V"));
		}

		/// <summary>
		/// Caches for the invalidate overload that takes no arguments. It is kept apart from the
		/// boolean overload because JNI tells them apart by signature.
		/// </summary>
		static Delegate cb_invalidate;
		static IntPtr id_invalidate;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.dynamics']/class[@name='ViewResourceInflater']/method[@name='invalidate' and count(parameter)=0]"
		[global::Android.Runtime.Register ("invalidate", "()V", "GetInvalidateHandler")]
		public virtual unsafe void Invalidate ()
		{
			// Resolved with signature "()V"; using the "(Z)V" ID here would call the other
			// overload.
			if (id_invalidate == IntPtr.Zero)
				id_invalidate = JNIEnv.GetMethodID (class_ref, "invalidate", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_invalidate);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "invalidate", "()V"));
		}

		/// <summary>
		/// Delegate and method ID caches for the invalidate overload that takes one boolean.
		/// </summary>
		static Delegate cb_invalidate_Z;
		static IntPtr id_invalidate_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.dynamics']/class[@name='ViewResourceInflater']/method[@name='invalidate' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("invalidate", "(Z)V", "GetInvalidate_ZHandler")]
		public virtual unsafe void Invalidate (bool didViewSizeChange)
		{
			// Resolved with signature "(Z)V", separate from id_invalidate.
			if (id_invalidate_Z == IntPtr.Zero)
				id_invalidate_Z = JNIEnv.GetMethodID (class_ref, "invalidate", "(Z)V");
			// A one-slot argument buffer; JValue(bool) carries didViewSizeChange as a JNI boolean.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (didViewSizeChange);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_invalidate_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "invalidate", "(Z)V"), __args);
		}

		/// <summary>
		/// Delegate and method ID caches for layout.
		/// </summary>
		static Delegate cb_layout;
		static IntPtr id_layout;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.dynamics']/class[@name='ViewResourceInflater']/method[@name='layout' and count(parameter)=0]"
		[global::Android.Runtime.Register ("layout", "()V", "GetLayoutHandler")]
		protected virtual unsafe void Layout ()
		{
			// Protected member; it forwards to Java layout with the same caching and dispatch.
			if (id_layout == IntPtr.Zero)
				id_layout = JNIEnv.GetMethodID (class_ref, "layout", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_layout);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "layout", "()V"));
		}

		/// <summary>
		/// Delegate and method ID caches for onCaptureEnd.
		/// </summary>
		static Delegate cb_onCaptureEnd;
		static IntPtr id_onCaptureEnd;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.dynamics']/class[@name='ViewResourceInflater']/method[@name='onCaptureEnd' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onCaptureEnd", "()V", "GetOnCaptureEndHandler")]
		protected virtual unsafe void OnCaptureEnd ()
		{
			// Override this to run managed code when Java calls onCaptureEnd; calling base keeps
			// the Java behaviour through the nonvirtual branch.
			if (id_onCaptureEnd == IntPtr.Zero)
				id_onCaptureEnd = JNIEnv.GetMethodID (class_ref, "onCaptureEnd", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onCaptureEnd);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCaptureEnd", "()V"));
		}

		/// <summary>
		/// Delegate and method ID caches for onFinishInflate.
		/// </summary>
		static Delegate cb_onFinishInflate;
		static IntPtr id_onFinishInflate;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.dynamics']/class[@name='ViewResourceInflater']/method[@name='onFinishInflate' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onFinishInflate", "()V", "GetOnFinishInflateHandler")]
		protected virtual unsafe void OnFinishInflate ()
		{
			// Override point reached from Java through n_OnFinishInflate; the base call runs
			// Java's own onFinishInflate.
			if (id_onFinishInflate == IntPtr.Zero)
				id_onFinishInflate = JNIEnv.GetMethodID (class_ref, "onFinishInflate", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onFinishInflate);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFinishInflate", "()V"));
		}

		/// <summary>
		/// Delegate and method ID caches for shouldAttachView.
		/// </summary>
		static Delegate cb_shouldAttachView;
		static IntPtr id_shouldAttachView;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.dynamics']/class[@name='ViewResourceInflater']/method[@name='shouldAttachView' and count(parameter)=0]"
		[global::Android.Runtime.Register ("shouldAttachView", "()Z", "GetShouldAttachViewHandler")]
		protected virtual unsafe bool ShouldAttachView ()
		{
			// Returns Java's boolean result directly; a subclass override changes what Java gets
			// back through n_ShouldAttachView.
			if (id_shouldAttachView == IntPtr.Zero)
				id_shouldAttachView = JNIEnv.GetMethodID (class_ref, "shouldAttachView", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_shouldAttachView);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldAttachView", "()Z"));
		}

		/// <summary>
		/// Delegate and method ID caches for shouldDetachViewAfterCapturing.
		/// </summary>
		static Delegate cb_shouldDetachViewAfterCapturing;
		static IntPtr id_shouldDetachViewAfterCapturing;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.resources.dynamics']/class[@name='ViewResourceInflater']/method[@name='shouldDetachViewAfterCapturing' and count(parameter)=0]"
		[global::Android.Runtime.Register ("shouldDetachViewAfterCapturing", "()Z", "GetShouldDetachViewAfterCapturingHandler")]
		protected virtual unsafe bool ShouldDetachViewAfterCapturing ()
		{
			// Same boolean pattern as ShouldAttachView, resolved with signature "()Z".
			if (id_shouldDetachViewAfterCapturing == IntPtr.Zero)
				id_shouldDetachViewAfterCapturing = JNIEnv.GetMethodID (class_ref, "shouldDetachViewAfterCapturing", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_shouldDetachViewAfterCapturing);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldDetachViewAfterCapturing", "()Z"));
		}

		/// <summary>
		/// Named in the Register attribute of Context. It wraps n_GetContext once with
		/// JNINativeWrapper.CreateDelegate and keeps it in the static field, so the delegate stays
		/// alive while Java holds it.
		/// </summary>
		static Delegate GetGetContextHandler ()
		{
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContext);
			return cb_getContext;
		}

		/// <summary>
		/// Entry point from Java. native__this is looked up with DoNotTransfer because the
		/// reference belongs to the Java caller, and the Context result is turned into a local JNI
		/// handle for Java to receive.
		/// </summary>
		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Resources.Dynamics.ViewResourceInflater __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.Dynamics.ViewResourceInflater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}

		/// <summary>
		/// Caches the delegate over n_GetHeightMeasureSpec; the Func shape matches JNIEnv, the
		/// object and an int return.
		/// </summary>
		static Delegate GetGetHeightMeasureSpecHandler ()
		{
			if (cb_getHeightMeasureSpec == null)
				cb_getHeightMeasureSpec = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeightMeasureSpec);
			return cb_getHeightMeasureSpec;
		}

		/// <summary>
		/// Calls the virtual property, so a managed override answers Java's getHeightMeasureSpec.
		/// </summary>
		static int n_GetHeightMeasureSpec (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Resources.Dynamics.ViewResourceInflater __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.Dynamics.ViewResourceInflater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HeightMeasureSpec;
		}

		/// <summary>
		/// Caches the delegate over n_GetMeasuredHeight.
		/// </summary>
		static Delegate GetGetMeasuredHeightHandler ()
		{
			if (cb_getMeasuredHeight == null)
				cb_getMeasuredHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMeasuredHeight);
			return cb_getMeasuredHeight;
		}

		/// <summary>
		/// Ints cross JNI by value, so no handle conversion is needed, unlike the Context and View
		/// callbacks.
		/// </summary>
		static int n_GetMeasuredHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Resources.Dynamics.ViewResourceInflater __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.Dynamics.ViewResourceInflater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MeasuredHeight;
		}

		/// <summary>
		/// Caches the delegate over n_GetMeasuredWidth.
		/// </summary>
		static Delegate GetGetMeasuredWidthHandler ()
		{
			if (cb_getMeasuredWidth == null)
				cb_getMeasuredWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMeasuredWidth);
			return cb_getMeasuredWidth;
		}

		/// <summary>
		/// Finds the managed instance and returns its MeasuredWidth.
		/// </summary>
		static int n_GetMeasuredWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Resources.Dynamics.ViewResourceInflater __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.Dynamics.ViewResourceInflater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MeasuredWidth;
		}

		/// <summary>
		/// Caches the delegate over n_GetView.
		/// </summary>
		static Delegate GetGetViewHandler ()
		{
			if (cb_getView == null)
				cb_getView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetView);
			return cb_getView;
		}

		/// <summary>
		/// The View result goes back to Java as a local JNI handle, like n_GetContext.
		/// </summary>
		static IntPtr n_GetView (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Resources.Dynamics.ViewResourceInflater __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.Dynamics.ViewResourceInflater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.View);
		}

		/// <summary>
		/// Caches the delegate over n_GetViewId.
		/// </summary>
		static Delegate GetGetViewIdHandler ()
		{
			if (cb_getViewId == null)
				cb_getViewId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetViewId);
			return cb_getViewId;
		}

		/// <summary>
		/// Forwards to the virtual ViewId getter.
		/// </summary>
		static int n_GetViewId (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Resources.Dynamics.ViewResourceInflater __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.Dynamics.ViewResourceInflater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ViewId;
		}

		/// <summary>
		/// Caches the delegate over n_GetWidthMeasureSpec.
		/// </summary>
		static Delegate GetGetWidthMeasureSpecHandler ()
		{
			if (cb_getWidthMeasureSpec == null)
				cb_getWidthMeasureSpec = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWidthMeasureSpec);
			return cb_getWidthMeasureSpec;
		}

		/// <summary>
		/// Forwards to the protected WidthMeasureSpec getter, so a subclass value reaches Java.
		/// </summary>
		static int n_GetWidthMeasureSpec (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Resources.Dynamics.ViewResourceInflater __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.Dynamics.ViewResourceInflater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WidthMeasureSpec;
		}

		/// <summary>
		/// Void callbacks use Action with two IntPtr parameters, JNIEnv and the object, and return
		/// nothing.
		/// </summary>
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Finds the managed peer and calls its virtual Destroy.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Resources.Dynamics.ViewResourceInflater __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.Dynamics.ViewResourceInflater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}

		/// <summary>
		/// Caches the delegate over n_Inflate.
		/// </summary>
		static Delegate GetInflateHandler ()
		{
			if (cb_inflate == null)
				cb_inflate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Inflate);
			return cb_inflate;
		}

		/// <summary>
		/// Calls the virtual Inflate on the managed peer.
		/// </summary>
		static void n_Inflate (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Resources.Dynamics.ViewResourceInflater __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.Dynamics.ViewResourceInflater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Inflate ();
		}

		/// <summary>
		/// Caches the delegate for the invalidate overload with no arguments; the "(Z)V" overload
		/// has its own handler.
		/// </summary>
		static Delegate GetInvalidateHandler ()
		{
			if (cb_invalidate == null)
				cb_invalidate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Invalidate);
			return cb_invalidate;
		}

		/// <summary>
		/// Routes to Invalidate() with no arguments.
		/// </summary>
		static void n_Invalidate (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Resources.Dynamics.ViewResourceInflater __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.Dynamics.ViewResourceInflater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Invalidate ();
		}

		/// <summary>
		/// The Action takes a third bool parameter for the JNI boolean argument of the "(Z)V"
		/// overload.
		/// </summary>
		static Delegate GetInvalidate_ZHandler ()
		{
			if (cb_invalidate_Z == null)
				cb_invalidate_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Invalidate_Z);
			return cb_invalidate_Z;
		}

		/// <summary>
		/// didViewSizeChange is passed straight to the managed Invalidate(bool).
		/// </summary>
		static void n_Invalidate_Z (IntPtr jnienv, IntPtr native__this, bool didViewSizeChange)
		{
			global::Org.Chromium.UI.Resources.Dynamics.ViewResourceInflater __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.Dynamics.ViewResourceInflater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Invalidate (didViewSizeChange);
		}

		/// <summary>
		/// Caches the delegate over n_Layout.
		/// </summary>
		static Delegate GetLayoutHandler ()
		{
			if (cb_layout == null)
				cb_layout = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Layout);
			return cb_layout;
		}

		/// <summary>
		/// Calls the protected virtual Layout on the managed peer.
		/// </summary>
		static void n_Layout (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Resources.Dynamics.ViewResourceInflater __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.Dynamics.ViewResourceInflater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Layout ();
		}

		/// <summary>
		/// Caches the delegate over n_OnCaptureEnd.
		/// </summary>
		static Delegate GetOnCaptureEndHandler ()
		{
			if (cb_onCaptureEnd == null)
				cb_onCaptureEnd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCaptureEnd);
			return cb_onCaptureEnd;
		}

		/// <summary>
		/// Calls the managed OnCaptureEnd, where a subclass override runs.
		/// </summary>
		static void n_OnCaptureEnd (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Resources.Dynamics.ViewResourceInflater __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.Dynamics.ViewResourceInflater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCaptureEnd ();
		}

		/// <summary>
		/// Caches the delegate over n_OnFinishInflate.
		/// </summary>
		static Delegate GetOnFinishInflateHandler ()
		{
			if (cb_onFinishInflate == null)
				cb_onFinishInflate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnFinishInflate);
			return cb_onFinishInflate;
		}

		/// <summary>
		/// Calls the managed OnFinishInflate.
		/// </summary>
		static void n_OnFinishInflate (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Resources.Dynamics.ViewResourceInflater __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.Dynamics.ViewResourceInflater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFinishInflate ();
		}

		/// <summary>
		/// Boolean callbacks use Func with a bool return, which goes back to Java as the result of
		/// shouldAttachView.
		/// </summary>
		static Delegate GetShouldAttachViewHandler ()
		{
			if (cb_shouldAttachView == null)
				cb_shouldAttachView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldAttachView);
			return cb_shouldAttachView;
		}

		/// <summary>
		/// Returns the managed answer, an override's or the Java base result, to the Java caller.
		/// </summary>
		static bool n_ShouldAttachView (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Resources.Dynamics.ViewResourceInflater __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.Dynamics.ViewResourceInflater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldAttachView ();
		}

		/// <summary>
		/// Caches the delegate over n_ShouldDetachViewAfterCapturing.
		/// </summary>
		static Delegate GetShouldDetachViewAfterCapturingHandler ()
		{
			if (cb_shouldDetachViewAfterCapturing == null)
				cb_shouldDetachViewAfterCapturing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldDetachViewAfterCapturing);
			return cb_shouldDetachViewAfterCapturing;
		}

		/// <summary>
		/// The last callback: it finds the managed peer and returns the result of its virtual
		/// ShouldDetachViewAfterCapturing to Java.
		/// </summary>
		static bool n_ShouldDetachViewAfterCapturing (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.UI.Resources.Dynamics.ViewResourceInflater __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Resources.Dynamics.ViewResourceInflater> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldDetachViewAfterCapturing ();
		}

	}
}
