/*
 * Exposes the Java view class org/xwalk/core/XWalkView to managed code as a FrameLayout subclass
 * and forwards each of its members across JNI. Calls run in two directions. A managed call looks
 * up a JNI method ID once, caches it in a static field, packs its arguments into a stackalloc'd
 * JValue array and invokes the Java method. A Java call aimed at a managed subclass arrives
 * through a static n_ callback, which the matching Get...Handler wraps in a cached delegate. Each
 * method and property compares GetType() with ThresholdType to choose virtual or nonvirtual
 * dispatch, and local references made for strings, maps and arrays are released in finally blocks
 * after the call.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Xwalk.Core {
	[Register ("org/xwalk/core/XWalkView", DoNotGenerateAcw=true)]
	public class XWalkView : global::Android.Widget.FrameLayout {

		/// <summary>
		/// Holds the JNI class reference that class_ref fills in on first use. It starts as
		/// IntPtr.Zero and is passed by ref, so FindClass can store the handle it finds and later
		/// reads reuse it. The new modifier hides the FrameLayout field of the same name, so this
		/// class keeps its own handle instead of sharing the base class's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class lazily. Every method ID lookup below goes through this property,
		/// so whichever member runs first pays for the class lookup and all later calls read the
		/// cached handle.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				// Uses the same JNI name as the Register attribute on the type. If the two
				// differed, every GetMethodID in this class would search a different Java class
				// from the one instances are bound to.
				return JNIEnv.FindClass ("org/xwalk/core/XWalkView", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used by every nonvirtual call below. When a managed subclass invokes a member, the call
		/// is bound to the implementation declared on this Java class, not to whatever override the
		/// subclass's Java peer carries.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each member. If they are equal, the object is a plain
		/// XWalkView and an ordinary virtual JNI call is enough. If they differ, the object is a
		/// managed subclass, where a virtual call could land back in the subclass's own override
		/// and recurse.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (XWalkView); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists, for example one handed
		/// back from Java. Transfer says whether this wrapper takes over the JNI reference or only
		/// borrows it. No new Java object is created on this path.
		/// </summary>
		protected XWalkView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached constructor ID for the Context-only constructor. It is filled only on the
		/// exact-type path further down; subclasses build through a signature string and never read
		/// or write it.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/constructor[@name='XWalkView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe XWalkView (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper before the
			// body runs, so the constructor returns rather than creating a second Java instance
			// and overwriting the binding.
			if (Handle != IntPtr.Zero)
				return;

			// One slot for the Context. The stackalloc'd array lives only for this constructor
			// call and needs no freeing; JValue(context) carries the context's existing handle, so
			// no local reference is created that would need deleting.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// A managed subclass needs an instance of its own Java peer class, not a bare
			// XWalkView. So the constructor is resolved from GetType() and the signature string.
			// For class MyView : XWalkView, this branch runs and the Java object created is
			// MyView's peer.
			if (GetType () != typeof (XWalkView)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Allocation and construction are split. StartCreateInstance allocates, SetHandle
				// binds this wrapper, and only then does FinishCreateInstance run the Java
				// constructor, so callbacks fired during Java construction can already find this
				// managed instance.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				// Returning here keeps the exact-type lookup below from running for subclasses, so
				// the cached ID always belongs to XWalkView's own constructor.
				return;
			}

			// On the exact-type path the constructor ID is fetched once and reused by every later
			// new XWalkView(context).
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			// TransferLocalRef gives the local reference returned by StartCreateInstance to this
			// wrapper, which keeps its own reference from it. The code therefore does not delete
			// the local reference itself.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with the same argument array. The ID passed must match the
			// one used to allocate, or the Java object would be built with a different constructor
			// than the one it was allocated for.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Cached ID for the (Context, Activity) constructor. Like the other constructor caches, it
		/// is set only when the runtime type is exactly XWalkView.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_app_Activity_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/constructor[@name='XWalkView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.app.Activity']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/app/Activity;)V", "")]
		public unsafe XWalkView (global::Android.Content.Context context, global::Android.App.Activity activity)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the Context-only constructor: an already-bound handle means the
			// Java side exists, so nothing is created twice.
			if (Handle != IntPtr.Zero)
				return;

			// Two slots, in the Java parameter order Context then Activity. Swapping them would no
			// longer match the "(Landroid/content/Context;Landroid/app/Activity;)V" signature used
			// below.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context);
			__args [1] = new JValue (activity);
			// The subclass path, chosen whenever GetType() is not exactly XWalkView, so a derived
			// view gets its own Java peer type built with the two-argument constructor.
			if (GetType () != typeof (XWalkView)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/app/Activity;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Completes Java construction after the handle is bound, then returns so the
				// exact-type path below is skipped.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/app/Activity;)V", __args);
				return;
			}

			// Looks up the two-argument constructor ID once. It has its own cache field because
			// each constructor signature resolves to a different method ID.
			if (id_ctor_Landroid_content_Context_Landroid_app_Activity_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/app/Activity;)V");
			// Ownership of the new local reference moves into the wrapper through
			// TransferLocalRef, exactly as in the one-argument constructor.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_app_Activity_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java (Context, Activity) constructor on the allocated object with both
			// arguments still in the stack array.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_app_Activity_, __args);
		}

		/// <summary>
		/// Cached ID for the (Context, AttributeSet) constructor, the signature Android layout
		/// inflation uses when it creates views from XML.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/constructor[@name='XWalkView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe XWalkView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If inflation or any other Java-side creation already bound a handle, the constructor
			// returns and keeps that binding.
			if (Handle != IntPtr.Zero)
				return;

			// Two slots: the Context first, then the attribute set. The IAttributeSet is passed as
			// a Java object handle, so no local reference is made here either.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context);
			__args [1] = new JValue (attrs);
			// A managed subclass used in a layout takes this branch, and its own Java peer
			// receives the attribute set.
			if (GetType () != typeof (XWalkView)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Construction completes with the handle already bound, then the early return
				// stops the exact-type path from running.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
				return;
			}

			// The exact-type path resolves the constructor ID once; later instances skip
			// GetMethodID.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			// The local reference from allocation moves into this wrapper. No DeleteLocalRef
			// follows because the wrapper now owns it.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java (Context, AttributeSet) constructor, which receives the attributes for
			// the new view.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
		}


		/// <summary>
		/// Cached delegate for Java-to-managed calls of getAPIVersion. It stays null until the
		/// runtime first asks for it, which happens only for managed subclasses whose Java peer
		/// routes the call back here.
		/// </summary>
		static Delegate cb_getAPIVersion;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of APIVersion's Register attribute, so the runtime reaches
		/// this method by name rather than through any direct call in this file.
		/// </summary>
		static Delegate GetGetAPIVersionHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetAPIVersion so that a managed exception is
			// passed to the Java side instead of escaping across JNI. The wrapper is built once
			// and reused for every later registration.
			if (cb_getAPIVersion == null)
				cb_getAPIVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAPIVersion);
			return cb_getAPIVersion;
		}

		/// <summary>
		/// Entry point when Java calls getAPIVersion on a managed subclass. It maps the Java this
		/// pointer back to the managed wrapper with DoNotTransfer, because that reference belongs
		/// to the JNI frame, then reads the virtual property so a managed override runs.
		/// </summary>
		static IntPtr n_GetAPIVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString turns the managed result into a new Java string local reference, which
			// Java receives as the method result; a null string becomes a null handle.
			return JNIEnv.NewString (__this.APIVersion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getAPIVersion, shared by all instances. It is looked up on the first read
		/// and reused afterwards, since a method ID stays valid while its class is loaded.
		/// </summary>
		static IntPtr id_getAPIVersion;
		/// <summary>
		/// Read-only and virtual; a subclass override is what n_GetAPIVersion reports back to Java.
		/// </summary>
		public virtual unsafe string APIVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='getAPIVersion' and count(parameter)=0]"
			[Register ("getAPIVersion", "()Ljava/lang/String;", "GetGetAPIVersionHandler")]
			get {
				// Only the first read pays for GetMethodID; later reads see a non-zero ID and skip
				// it.
				if (id_getAPIVersion == IntPtr.Zero)
					id_getAPIVersion = JNIEnv.GetMethodID (class_ref, "getAPIVersion", "()Ljava/lang/String;");
				// For a plain XWalkView the call is virtual. For a subclass the else branch calls
				// nonvirtually against ThresholdClass, so an override that reads base.APIVersion
				// reaches Java's getAPIVersion instead of bouncing back into itself. That branch
				// looks up its method ID on every call rather than using the cached one. In both
				// branches GetString takes over the returned local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAPIVersion), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAPIVersion", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getBridge on a managed subclass; it is created at most
		/// once.
		/// </summary>
		static Delegate cb_getBridge;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on Bridge, which is how the runtime finds
		/// the handler for an override of this protected property.
		/// </summary>
		static Delegate GetGetBridgeHandler ()
		{
			// The wrapping delegate is built on the first request and reused, so repeated type
			// registrations share one instance.
			if (cb_getBridge == null)
				cb_getBridge = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBridge);
			return cb_getBridge;
		}

		/// <summary>
		/// Lets Java read Bridge from a managed subclass. The managed getter's result is handed
		/// back as a handle Java can use.
		/// </summary>
		static IntPtr n_GetBridge (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a fresh local reference to the returned object's Java peer,
			// which Java takes as the return value, or a null handle when the property returns
			// null.
			return JNIEnv.ToLocalJniHandle (__this.Bridge);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getBridge, resolved once against class_ref.
		/// </summary>
		static IntPtr id_getBridge;
		/// <summary>
		/// Protected, so only this class and subclasses can read it. The value is typed as a plain
		/// Java.Lang.Object, and callers must cast it themselves.
		/// </summary>
		protected virtual unsafe global::Java.Lang.Object Bridge {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='getBridge' and count(parameter)=0]"
			[Register ("getBridge", "()Ljava/lang/Object;", "GetGetBridgeHandler")]
			get {
				// The ID is fetched only on the first access; later reads skip GetMethodID.
				if (id_getBridge == IntPtr.Zero)
					id_getBridge = JNIEnv.GetMethodID (class_ref, "getBridge", "()Ljava/lang/Object;");
				// GetObject with TransferLocalRef lets the wrapper take over the local reference
				// returned by the call, so no DeleteLocalRef is needed. A null Java result comes
				// back as null. The nonvirtual branch keeps a subclass from re-entering its own
				// override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getBridge), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBridge", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java-side reads of getCertificate routed to managed code.
		/// </summary>
		static Delegate cb_getCertificate;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the Register attribute on Certificate; nothing in this file calls
		/// it directly.
		/// </summary>
		static Delegate GetGetCertificateHandler ()
		{
			// The delegate is created the first time the runtime asks for it, then returned from
			// the cache.
			if (cb_getCertificate == null)
				cb_getCertificate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCertificate);
			return cb_getCertificate;
		}

		/// <summary>
		/// Callback Java hits when a managed subclass overrides Certificate. The this reference is
		/// borrowed with DoNotTransfer and left for the JNI frame to release.
		/// </summary>
		static IntPtr n_GetCertificate (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed SslCertificate back to a Java handle; a null certificate yields
			// a null handle.
			return JNIEnv.ToLocalJniHandle (__this.Certificate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getCertificate, cached after the first lookup.
		/// </summary>
		static IntPtr id_getCertificate;
		/// <summary>
		/// Wraps the Java SslCertificate result as the Android.Net.Http binding type.
		/// </summary>
		public virtual unsafe global::Android.Net.Http.SslCertificate Certificate {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='getCertificate' and count(parameter)=0]"
			[Register ("getCertificate", "()Landroid/net/http/SslCertificate;", "GetGetCertificateHandler")]
			get {
				// The first access resolves getCertificate; later ones reuse the cached ID.
				if (id_getCertificate == IntPtr.Zero)
					id_getCertificate = JNIEnv.GetMethodID (class_ref, "getCertificate", "()Landroid/net/http/SslCertificate;");
				// The returned local reference becomes owned by the SslCertificate wrapper through
				// TransferLocalRef; a null Java result maps to null. Subclasses use the nonvirtual
				// branch so their own override is not re-entered.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Net.Http.SslCertificate> (JNIEnv.CallObjectMethod (Handle, id_getCertificate), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Net.Http.SslCertificate> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCertificate", "()Landroid/net/http/SslCertificate;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getCompositingSurfaceType callback.
		/// </summary>
		static Delegate cb_getCompositingSurfaceType;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name from CompositingSurfaceType's Register attribute.
		/// </summary>
		static Delegate GetGetCompositingSurfaceTypeHandler ()
		{
			// Created once on demand and then reused.
			if (cb_getCompositingSurfaceType == null)
				cb_getCompositingSurfaceType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCompositingSurfaceType);
			return cb_getCompositingSurfaceType;
		}

		/// <summary>
		/// Java-to-managed bridge for CompositingSurfaceType on a managed subclass; the override's
		/// string is returned to Java.
		/// </summary>
		static IntPtr n_GetCompositingSurfaceType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString hands Java a new local reference for the string, or a null handle for
			// null.
			return JNIEnv.NewString (__this.CompositingSurfaceType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getCompositingSurfaceType.
		/// </summary>
		static IntPtr id_getCompositingSurfaceType;
		/// <summary>
		/// Read-only string property.
		/// </summary>
		public virtual unsafe string CompositingSurfaceType {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='getCompositingSurfaceType' and count(parameter)=0]"
			[Register ("getCompositingSurfaceType", "()Ljava/lang/String;", "GetGetCompositingSurfaceTypeHandler")]
			get {
				// GetMethodID runs on the first read only.
				if (id_getCompositingSurfaceType == IntPtr.Zero)
					id_getCompositingSurfaceType = JNIEnv.GetMethodID (class_ref, "getCompositingSurfaceType", "()Ljava/lang/String;");
				// GetString converts the Java string and takes over its local reference through
				// TransferLocalRef. The dispatch check sends a plain XWalkView through the virtual
				// call and a subclass through the nonvirtual one.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCompositingSurfaceType), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCompositingSurfaceType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for getContentHeight calls coming from Java.
		/// </summary>
		static Delegate cb_getContentHeight;
#pragma warning disable 0169
		/// <summary>
		/// Handler found by name from ContentHeight's Register attribute.
		/// </summary>
		static Delegate GetGetContentHeightHandler ()
		{
			// The delegate's type ends in int, matching the JNI "I" return, so the value crosses
			// JNI without any reference handling.
			if (cb_getContentHeight == null)
				cb_getContentHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetContentHeight);
			return cb_getContentHeight;
		}

		/// <summary>
		/// Called from Java for managed subclasses. It returns the managed property value directly,
		/// since a primitive int needs no conversion.
		/// </summary>
		static int n_GetContentHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Whatever the property returns is what Java sees; no local reference is involved.
			return __this.ContentHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getContentHeight, looked up once.
		/// </summary>
		static IntPtr id_getContentHeight;
		/// <summary>
		/// Read-only int. Because the result is a primitive, neither branch below creates or frees
		/// a reference.
		/// </summary>
		public virtual unsafe int ContentHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='getContentHeight' and count(parameter)=0]"
			[Register ("getContentHeight", "()I", "GetGetContentHeightHandler")]
			get {
				// Resolved on the first read only.
				if (id_getContentHeight == IntPtr.Zero)
					id_getContentHeight = JNIEnv.GetMethodID (class_ref, "getContentHeight", "()I");
				// CallIntMethod returns the Java int as is. For subclasses the nonvirtual call
				// against ThresholdClass reaches the Java implementation declared on XWalkView.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getContentHeight);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContentHeight", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for getExtensionManager callbacks from Java.
		/// </summary>
		static Delegate cb_getExtensionManager;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from ExtensionManager's Register attribute.
		/// </summary>
		static Delegate GetGetExtensionManagerHandler ()
		{
			// Built on the first request and kept for reuse.
			if (cb_getExtensionManager == null)
				cb_getExtensionManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtensionManager);
			return cb_getExtensionManager;
		}

		/// <summary>
		/// Entry point for Java reading ExtensionManager on a managed subclass.
		/// </summary>
		static IntPtr n_GetExtensionManager (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the manager's Java peer, or a null handle when the
			// property is null.
			return JNIEnv.ToLocalJniHandle (__this.ExtensionManager);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getExtensionManager.
		/// </summary>
		static IntPtr id_getExtensionManager;
		/// <summary>
		/// Returns the Java extension manager wrapped as XWalkExternalExtensionManager.
		/// </summary>
		public virtual unsafe global::Org.Xwalk.Core.XWalkExternalExtensionManager ExtensionManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='getExtensionManager' and count(parameter)=0]"
			[Register ("getExtensionManager", "()Lorg/xwalk/core/XWalkExternalExtensionManager;", "GetGetExtensionManagerHandler")]
			get {
				// The method ID is resolved once and reused by all instances.
				if (id_getExtensionManager == IntPtr.Zero)
					id_getExtensionManager = JNIEnv.GetMethodID (class_ref, "getExtensionManager", "()Lorg/xwalk/core/XWalkExternalExtensionManager;");
				// GetObject takes ownership of the returned local reference and yields null for a
				// null result. The ThresholdType check keeps subclass overrides from re-entering
				// themselves.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkExternalExtensionManager> (JNIEnv.CallObjectMethod (Handle, id_getExtensionManager), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkExternalExtensionManager> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtensionManager", "()Lorg/xwalk/core/XWalkExternalExtensionManager;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getFavicon on a managed subclass.
		/// </summary>
		static Delegate cb_getFavicon;
#pragma warning disable 0169
		/// <summary>
		/// Runtime entry named in Favicon's Register attribute.
		/// </summary>
		static Delegate GetGetFaviconHandler ()
		{
			// Created on first use, then shared.
			if (cb_getFavicon == null)
				cb_getFavicon = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFavicon);
			return cb_getFavicon;
		}

		/// <summary>
		/// Java-to-managed bridge for Favicon reads.
		/// </summary>
		static IntPtr n_GetFavicon (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gives Java a local reference to the Bitmap's Java peer, or a null handle if the
			// override returns null.
			return JNIEnv.ToLocalJniHandle (__this.Favicon);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getFavicon, looked up on first access.
		/// </summary>
		static IntPtr id_getFavicon;
		/// <summary>
		/// Returns the Java Bitmap wrapped as Android.Graphics.Bitmap; this can be null when Java
		/// returns null.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Bitmap Favicon {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='getFavicon' and count(parameter)=0]"
			[Register ("getFavicon", "()Landroid/graphics/Bitmap;", "GetGetFaviconHandler")]
			get {
				// Lookup happens once.
				if (id_getFavicon == IntPtr.Zero)
					id_getFavicon = JNIEnv.GetMethodID (class_ref, "getFavicon", "()Landroid/graphics/Bitmap;");
				// TransferLocalRef hands the result reference to the Bitmap wrapper, so this
				// getter frees nothing itself. The else branch is the nonvirtual call used by
				// subclasses.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (Handle, id_getFavicon), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFavicon", "()Landroid/graphics/Bitmap;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for hasEnteredFullscreen calls coming from Java.
		/// </summary>
		static Delegate cb_hasEnteredFullscreen;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from HasEnteredFullscreen's Register attribute.
		/// </summary>
		static Delegate GetHasEnteredFullscreenHandler ()
		{
			// The delegate returns bool to match the JNI "Z" signature.
			if (cb_hasEnteredFullscreen == null)
				cb_hasEnteredFullscreen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasEnteredFullscreen);
			return cb_hasEnteredFullscreen;
		}

		/// <summary>
		/// Lets a managed subclass answer Java's hasEnteredFullscreen with its own property value.
		/// </summary>
		static bool n_HasEnteredFullscreen (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bool is returned directly; primitives need no reference management.
			return __this.HasEnteredFullscreen;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for hasEnteredFullscreen.
		/// </summary>
		static IntPtr id_hasEnteredFullscreen;
		/// <summary>
		/// Read-only bool taken straight from the Java method.
		/// </summary>
		public virtual unsafe bool HasEnteredFullscreen {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='hasEnteredFullscreen' and count(parameter)=0]"
			[Register ("hasEnteredFullscreen", "()Z", "GetHasEnteredFullscreenHandler")]
			get {
				// Resolved the first time the property is read.
				if (id_hasEnteredFullscreen == IntPtr.Zero)
					id_hasEnteredFullscreen = JNIEnv.GetMethodID (class_ref, "hasEnteredFullscreen", "()Z");
				// CallBooleanMethod for a plain XWalkView, and the nonvirtual call for subclasses
				// so that base.HasEnteredFullscreen in an override reaches Java.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hasEnteredFullscreen);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasEnteredFullscreen", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for getNavigationHistory callbacks.
		/// </summary>
		static Delegate cb_getNavigationHistory;
#pragma warning disable 0169
		/// <summary>
		/// Runtime entry named in NavigationHistory's Register attribute.
		/// </summary>
		static Delegate GetGetNavigationHistoryHandler ()
		{
			// Built once on demand.
			if (cb_getNavigationHistory == null)
				cb_getNavigationHistory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNavigationHistory);
			return cb_getNavigationHistory;
		}

		/// <summary>
		/// Java-to-managed bridge for NavigationHistory.
		/// </summary>
		static IntPtr n_GetNavigationHistory (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the history object's Java peer, or a null handle
			// for null.
			return JNIEnv.ToLocalJniHandle (__this.NavigationHistory);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getNavigationHistory.
		/// </summary>
		static IntPtr id_getNavigationHistory;
		/// <summary>
		/// Returns the Java history object wrapped as XWalkNavigationHistory.
		/// </summary>
		public virtual unsafe global::Org.Xwalk.Core.XWalkNavigationHistory NavigationHistory {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='getNavigationHistory' and count(parameter)=0]"
			[Register ("getNavigationHistory", "()Lorg/xwalk/core/XWalkNavigationHistory;", "GetGetNavigationHistoryHandler")]
			get {
				// The first read resolves the method; later reads reuse the cached ID.
				if (id_getNavigationHistory == IntPtr.Zero)
					id_getNavigationHistory = JNIEnv.GetMethodID (class_ref, "getNavigationHistory", "()Lorg/xwalk/core/XWalkNavigationHistory;");
				// The wrapper from GetObject owns the returned local reference, and a null Java
				// result yields null. Subclasses go through the nonvirtual branch.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkNavigationHistory> (JNIEnv.CallObjectMethod (Handle, id_getNavigationHistory), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkNavigationHistory> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNavigationHistory", "()Lorg/xwalk/core/XWalkNavigationHistory;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getOriginalUrl callbacks from Java.
		/// </summary>
		static Delegate cb_getOriginalUrl;
#pragma warning disable 0169
		/// <summary>
		/// Located by name from OriginalUrl's Register attribute.
		/// </summary>
		static Delegate GetGetOriginalUrlHandler ()
		{
			// Created once and reused.
			if (cb_getOriginalUrl == null)
				cb_getOriginalUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOriginalUrl);
			return cb_getOriginalUrl;
		}

		/// <summary>
		/// Called by Java when a managed subclass provides OriginalUrl.
		/// </summary>
		static IntPtr n_GetOriginalUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the string as a new Java local reference; null becomes a null handle.
			return JNIEnv.NewString (__this.OriginalUrl);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getOriginalUrl, cached after the first lookup.
		/// </summary>
		static IntPtr id_getOriginalUrl;
		/// <summary>
		/// Read-only string; the conversion below yields null when Java returns null.
		/// </summary>
		public virtual unsafe string OriginalUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='getOriginalUrl' and count(parameter)=0]"
			[Register ("getOriginalUrl", "()Ljava/lang/String;", "GetGetOriginalUrlHandler")]
			get {
				// Resolved on first access.
				if (id_getOriginalUrl == IntPtr.Zero)
					id_getOriginalUrl = JNIEnv.GetMethodID (class_ref, "getOriginalUrl", "()Ljava/lang/String;");
				// GetString with TransferLocalRef copies the text and releases the Java reference.
				// The ThresholdType check picks virtual or nonvirtual dispatch as in every other
				// member.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getOriginalUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOriginalUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getRemoteDebuggingUrl callbacks.
		/// </summary>
		static Delegate cb_getRemoteDebuggingUrl;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from RemoteDebuggingUrl's Register attribute.
		/// </summary>
		static Delegate GetGetRemoteDebuggingUrlHandler ()
		{
			// Built on the first request.
			if (cb_getRemoteDebuggingUrl == null)
				cb_getRemoteDebuggingUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRemoteDebuggingUrl);
			return cb_getRemoteDebuggingUrl;
		}

		/// <summary>
		/// Bridge for Java reads of RemoteDebuggingUrl on a managed subclass. The value is an
		/// object here, not a string, so it goes back through ToLocalJniHandle rather than
		/// NewString.
		/// </summary>
		static IntPtr n_GetRemoteDebuggingUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a local reference to the Uri's Java peer, or a null handle.
			return JNIEnv.ToLocalJniHandle (__this.RemoteDebuggingUrl);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getRemoteDebuggingUrl.
		/// </summary>
		static IntPtr id_getRemoteDebuggingUrl;
		/// <summary>
		/// Returns an Android.Net.Uri wrapper rather than a string, unlike Url and OriginalUrl.
		/// </summary>
		public virtual unsafe global::Android.Net.Uri RemoteDebuggingUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='getRemoteDebuggingUrl' and count(parameter)=0]"
			[Register ("getRemoteDebuggingUrl", "()Landroid/net/Uri;", "GetGetRemoteDebuggingUrlHandler")]
			get {
				// Lookup happens once.
				if (id_getRemoteDebuggingUrl == IntPtr.Zero)
					id_getRemoteDebuggingUrl = JNIEnv.GetMethodID (class_ref, "getRemoteDebuggingUrl", "()Landroid/net/Uri;");
				// GetObject takes the returned local reference and maps a null result to null.
				// Subclasses reach the Java implementation through the nonvirtual call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod (Handle, id_getRemoteDebuggingUrl), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRemoteDebuggingUrl", "()Landroid/net/Uri;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getSettings calls from Java.
		/// </summary>
		static Delegate cb_getSettings;
#pragma warning disable 0169
		/// <summary>
		/// Runtime entry named in Settings' Register attribute.
		/// </summary>
		static Delegate GetGetSettingsHandler ()
		{
			// Created on first use and kept.
			if (cb_getSettings == null)
				cb_getSettings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSettings);
			return cb_getSettings;
		}

		/// <summary>
		/// Bridge for Java reading Settings from a managed subclass.
		/// </summary>
		static IntPtr n_GetSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a local reference to the settings object's peer, or a null handle if the
			// override returns null.
			return JNIEnv.ToLocalJniHandle (__this.Settings);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getSettings, resolved once.
		/// </summary>
		static IntPtr id_getSettings;
		/// <summary>
		/// Returns the Java settings object wrapped as XWalkSettings. Reading it twice may produce
		/// two wrapper calls, but both refer to whatever Java returns each time.
		/// </summary>
		public virtual unsafe global::Org.Xwalk.Core.XWalkSettings Settings {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='getSettings' and count(parameter)=0]"
			[Register ("getSettings", "()Lorg/xwalk/core/XWalkSettings;", "GetGetSettingsHandler")]
			get {
				// The first read resolves the ID; later reads reuse it.
				if (id_getSettings == IntPtr.Zero)
					id_getSettings = JNIEnv.GetMethodID (class_ref, "getSettings", "()Lorg/xwalk/core/XWalkSettings;");
				// GetObject with TransferLocalRef takes over the returned reference. Subclasses
				// are sent through the nonvirtual branch so their override does not loop.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (JNIEnv.CallObjectMethod (Handle, id_getSettings), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSettings", "()Lorg/xwalk/core/XWalkSettings;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getTitle callbacks.
		/// </summary>
		static Delegate cb_getTitle;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name from Title's Register attribute.
		/// </summary>
		static Delegate GetGetTitleHandler ()
		{
			// Built once on demand.
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitle);
			return cb_getTitle;
		}

		/// <summary>
		/// Called by Java when a managed subclass supplies Title.
		/// </summary>
		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new Java string local reference, or a null handle for null.
			return JNIEnv.NewString (__this.Title);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getTitle.
		/// </summary>
		static IntPtr id_getTitle;
		/// <summary>
		/// Read-only string converted from the Java result.
		/// </summary>
		public virtual unsafe string Title {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='getTitle' and count(parameter)=0]"
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				// Resolved on the first read only.
				if (id_getTitle == IntPtr.Zero)
					id_getTitle = JNIEnv.GetMethodID (class_ref, "getTitle", "()Ljava/lang/String;");
				// GetString copies the text and releases the local reference that came back from
				// the call. The nonvirtual branch serves managed subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTitle), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTitle", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getUrl callbacks from Java.
		/// </summary>
		static Delegate cb_getUrl;
#pragma warning disable 0169
		/// <summary>
		/// Named in Url's Register attribute, which is how the runtime locates it.
		/// </summary>
		static Delegate GetGetUrlHandler ()
		{
			// Created on first request and reused.
			if (cb_getUrl == null)
				cb_getUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUrl);
			return cb_getUrl;
		}

		/// <summary>
		/// Bridge used when Java calls getUrl on a managed subclass.
		/// </summary>
		static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed string to a new Java local reference for the return value.
			return JNIEnv.NewString (__this.Url);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getUrl.
		/// </summary>
		static IntPtr id_getUrl;
		/// <summary>
		/// Read-only string; null when Java returns null.
		/// </summary>
		public virtual unsafe string Url {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='getUrl' and count(parameter)=0]"
			[Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
			get {
				// Lookup happens on the first access only.
				if (id_getUrl == IntPtr.Zero)
					id_getUrl = JNIEnv.GetMethodID (class_ref, "getUrl", "()Ljava/lang/String;");
				// Virtual call for a plain XWalkView, nonvirtual for subclasses; GetString takes
				// the returned reference in either case.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getter half of UserAgentString when called from Java.
		/// </summary>
		static Delegate cb_getUserAgentString;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute.
		/// </summary>
		static Delegate GetGetUserAgentStringHandler ()
		{
			// Created once on demand.
			if (cb_getUserAgentString == null)
				cb_getUserAgentString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserAgentString);
			return cb_getUserAgentString;
		}

		/// <summary>
		/// Java-to-managed bridge for reading UserAgentString on a managed subclass.
		/// </summary>
		static IntPtr n_GetUserAgentString (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the string as a new Java local reference, or a null handle.
			return JNIEnv.NewString (__this.UserAgentString);
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate delegate cache for the setter. The getter and setter register as two distinct
		/// Java methods, so each needs its own delegate.
		/// </summary>
		static Delegate cb_setUserAgentString_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the setter's Register attribute inside UserAgentString.
		/// </summary>
		static Delegate GetSetUserAgentString_Ljava_lang_String_Handler ()
		{
			// The delegate is an Action because setUserAgentString returns void.
			if (cb_setUserAgentString_Ljava_lang_String_ == null)
				cb_setUserAgentString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserAgentString_Ljava_lang_String_);
			return cb_setUserAgentString_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for Java calling setUserAgentString on a managed subclass. It converts the
		/// argument and assigns the property so an overriding setter runs.
		/// </summary>
		static void n_SetUserAgentString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userAgent)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the argument reference with the JNI caller, which still owns
			// it; only the text is copied into a managed string.
			string userAgent = JNIEnv.GetString (native_userAgent, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property is what lets a subclass's setter override
			// receive the value.
			__this.UserAgentString = userAgent;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getUserAgentString, resolved on the first read.
		/// </summary>
		static IntPtr id_getUserAgentString;
		/// <summary>
		/// Method ID for setUserAgentString, cached separately because the setter is a different
		/// Java method with a different signature.
		/// </summary>
		static IntPtr id_setUserAgentString_Ljava_lang_String_;
		/// <summary>
		/// Read and write map to two Java methods: reading calls getUserAgentString and assigning
		/// calls setUserAgentString.
		/// </summary>
		public virtual unsafe string UserAgentString {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='getUserAgentString' and count(parameter)=0]"
			[Register ("getUserAgentString", "()Ljava/lang/String;", "GetGetUserAgentStringHandler")]
			get {
				// The getter resolves its ID once.
				if (id_getUserAgentString == IntPtr.Zero)
					id_getUserAgentString = JNIEnv.GetMethodID (class_ref, "getUserAgentString", "()Ljava/lang/String;");
				// GetString takes the returned reference. Subclasses use the nonvirtual call.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getUserAgentString), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserAgentString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='setUserAgentString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setUserAgentString", "(Ljava/lang/String;)V", "GetSetUserAgentString_Ljava_lang_String_Handler")]
			set {
				// The setter's ID is resolved on the first assignment.
				if (id_setUserAgentString_Ljava_lang_String_ == IntPtr.Zero)
					id_setUserAgentString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserAgentString", "(Ljava/lang/String;)V");
				// NewString creates a local reference for the value; a null value gives a null
				// handle, which Java receives as null.
				IntPtr native_userAgent = JNIEnv.NewString (value);
				// The try makes sure the string reference is deleted even if the JNI call throws.
				try {
					// One slot holding the string reference.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_userAgent);
					// Virtual call for a plain XWalkView, nonvirtual for subclasses, so an
					// overriding setter that assigns base.UserAgentString reaches Java rather than
					// itself.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setUserAgentString_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserAgentString", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the local reference created above. Without this, repeated assignments
					// on one thread could exhaust the local reference table.
					JNIEnv.DeleteLocalRef (native_userAgent);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getXWalkVersion callbacks from Java.
		/// </summary>
		static Delegate cb_getXWalkVersion;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from XWalkVersion's Register attribute.
		/// </summary>
		static Delegate GetGetXWalkVersionHandler ()
		{
			// Built on the first request.
			if (cb_getXWalkVersion == null)
				cb_getXWalkVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetXWalkVersion);
			return cb_getXWalkVersion;
		}

		/// <summary>
		/// Bridge used when Java reads XWalkVersion from a managed subclass.
		/// </summary>
		static IntPtr n_GetXWalkVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the string as a new Java local reference, or a null handle.
			return JNIEnv.NewString (__this.XWalkVersion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getXWalkVersion.
		/// </summary>
		static IntPtr id_getXWalkVersion;
		/// <summary>
		/// Read-only string taken from the Java getter.
		/// </summary>
		public virtual unsafe string XWalkVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='getXWalkVersion' and count(parameter)=0]"
			[Register ("getXWalkVersion", "()Ljava/lang/String;", "GetGetXWalkVersionHandler")]
			get {
				// Looked up once.
				if (id_getXWalkVersion == IntPtr.Zero)
					id_getXWalkVersion = JNIEnv.GetMethodID (class_ref, "getXWalkVersion", "()Ljava/lang/String;");
				// GetString takes the result reference. The ThresholdType check chooses virtual or
				// nonvirtual dispatch.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getXWalkVersion), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getXWalkVersion", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for addJavascriptInterface calls coming from Java.
		/// </summary>
		static Delegate cb_addJavascriptInterface_Ljava_lang_Object_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in AddJavascriptInterface's Register attribute.
		/// </summary>
		static Delegate GetAddJavascriptInterface_Ljava_lang_Object_Ljava_lang_String_Handler ()
		{
			// The delegate takes two IntPtr arguments after jnienv and this: the object handle and
			// the name string handle.
			if (cb_addJavascriptInterface_Ljava_lang_Object_Ljava_lang_String_ == null)
				cb_addJavascriptInterface_Ljava_lang_Object_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddJavascriptInterface_Ljava_lang_Object_Ljava_lang_String_);
			return cb_addJavascriptInterface_Ljava_lang_Object_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for Java calling addJavascriptInterface on a managed subclass. Both argument
		/// handles are borrowed and converted to managed values.
		/// </summary>
		static void n_AddJavascriptInterface_Ljava_lang_Object_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native__object, IntPtr native_name)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject with DoNotTransfer wraps or finds the managed peer without taking
			// ownership of the caller's reference.
			global::Java.Lang.Object @object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			// Copies the name text; the Java string stays owned by the caller.
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so a subclass override receives the arguments.
			__this.AddJavascriptInterface (@object, name);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addJavascriptInterface, resolved once.
		/// </summary>
		static IntPtr id_addJavascriptInterface_Ljava_lang_Object_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='addJavascriptInterface' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String']]"
		[Register ("addJavascriptInterface", "(Ljava/lang/Object;Ljava/lang/String;)V", "GetAddJavascriptInterface_Ljava_lang_Object_Ljava_lang_String_Handler")]
		public virtual unsafe void AddJavascriptInterface (global::Java.Lang.Object @object, string name)
		{
			// The lookup is done only on the first call.
			if (id_addJavascriptInterface_Ljava_lang_Object_Ljava_lang_String_ == IntPtr.Zero)
				id_addJavascriptInterface_Ljava_lang_Object_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addJavascriptInterface", "(Ljava/lang/Object;Ljava/lang/String;)V");
			// Only the name needs a new local reference; the object is passed through its existing
			// handle.
			IntPtr native_name = JNIEnv.NewString (name);
			// The try makes sure the name reference is released whatever the call does.
			try {
				// Two slots in Java parameter order: the object, then the name.
				JValue* __args = stackalloc JValue [2];
				// JValue(@object) uses the wrapper's current handle, so no reference is created
				// that would need deleting; a null object passes as null.
				__args [0] = new JValue (@object);
				__args [1] = new JValue (native_name);
				// Virtual dispatch for a plain XWalkView, nonvirtual for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addJavascriptInterface_Ljava_lang_Object_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addJavascriptInterface", "(Ljava/lang/Object;Ljava/lang/String;)V"), __args);
			} finally {
				// Deletes the name's local reference. The object argument has no counterpart here
				// because none was created for it.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Delegate cache for canZoomIn callbacks from Java.
		/// </summary>
		static Delegate cb_canZoomIn;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from CanZoomIn's Register attribute.
		/// </summary>
		static Delegate GetCanZoomInHandler ()
		{
			// The delegate returns bool for the "Z" signature.
			if (cb_canZoomIn == null)
				cb_canZoomIn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanZoomIn);
			return cb_canZoomIn;
		}

		/// <summary>
		/// Lets a managed subclass answer Java's canZoomIn with its own result.
		/// </summary>
		static bool n_CanZoomIn (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bool goes back to Java unchanged.
			return __this.CanZoomIn ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for canZoomIn.
		/// </summary>
		static IntPtr id_canZoomIn;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='canZoomIn' and count(parameter)=0]"
		[Register ("canZoomIn", "()Z", "GetCanZoomInHandler")]
		public virtual unsafe bool CanZoomIn ()
		{
			// Resolved on the first call.
			if (id_canZoomIn == IntPtr.Zero)
				id_canZoomIn = JNIEnv.GetMethodID (class_ref, "canZoomIn", "()Z");
			// CallBooleanMethod for a plain instance, and the nonvirtual call for subclasses, so
			// base.CanZoomIn() in an override reaches Java.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_canZoomIn);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canZoomIn", "()Z"));
		}

		/// <summary>
		/// Delegate cache for canZoomOut callbacks.
		/// </summary>
		static Delegate cb_canZoomOut;
#pragma warning disable 0169
		/// <summary>
		/// Named in CanZoomOut's Register attribute.
		/// </summary>
		static Delegate GetCanZoomOutHandler ()
		{
			// Created once on demand.
			if (cb_canZoomOut == null)
				cb_canZoomOut = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanZoomOut);
			return cb_canZoomOut;
		}

		/// <summary>
		/// Bridge for Java calling canZoomOut on a managed subclass.
		/// </summary>
		static bool n_CanZoomOut (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's bool directly.
			return __this.CanZoomOut ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for canZoomOut, looked up once.
		/// </summary>
		static IntPtr id_canZoomOut;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='canZoomOut' and count(parameter)=0]"
		[Register ("canZoomOut", "()Z", "GetCanZoomOutHandler")]
		public virtual unsafe bool CanZoomOut ()
		{
			// The first call resolves the ID.
			if (id_canZoomOut == IntPtr.Zero)
				id_canZoomOut = JNIEnv.GetMethodID (class_ref, "canZoomOut", "()Z");
			// Same dispatch rule as CanZoomIn: virtual for the exact type, nonvirtual against
			// ThresholdClass for subclasses.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_canZoomOut);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canZoomOut", "()Z"));
		}

		/// <summary>
		/// Delegate cache for captureBitmapAsync callbacks from Java.
		/// </summary>
		static Delegate cb_captureBitmapAsync_Lorg_xwalk_core_XWalkGetBitmapCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Runtime entry named in CaptureBitmapAsync's Register attribute.
		/// </summary>
		static Delegate GetCaptureBitmapAsync_Lorg_xwalk_core_XWalkGetBitmapCallback_Handler ()
		{
			// Built on the first request.
			if (cb_captureBitmapAsync_Lorg_xwalk_core_XWalkGetBitmapCallback_ == null)
				cb_captureBitmapAsync_Lorg_xwalk_core_XWalkGetBitmapCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CaptureBitmapAsync_Lorg_xwalk_core_XWalkGetBitmapCallback_);
			return cb_captureBitmapAsync_Lorg_xwalk_core_XWalkGetBitmapCallback_;
		}

		/// <summary>
		/// Bridge for Java calling captureBitmapAsync on a managed subclass. The callback handle is
		/// borrowed and wrapped.
		/// </summary>
		static void n_CaptureBitmapAsync_Lorg_xwalk_core_XWalkGetBitmapCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the callback reference with the caller; the managed wrapper
			// only refers to it.
			global::Org.Xwalk.Core.XWalkGetBitmapCallback callback = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkGetBitmapCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method so an override receives the callback.
			__this.CaptureBitmapAsync (callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for captureBitmapAsync.
		/// </summary>
		static IntPtr id_captureBitmapAsync_Lorg_xwalk_core_XWalkGetBitmapCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='captureBitmapAsync' and count(parameter)=1 and parameter[1][@type='org.xwalk.core.XWalkGetBitmapCallback']]"
		[Register ("captureBitmapAsync", "(Lorg/xwalk/core/XWalkGetBitmapCallback;)V", "GetCaptureBitmapAsync_Lorg_xwalk_core_XWalkGetBitmapCallback_Handler")]
		public virtual unsafe void CaptureBitmapAsync (global::Org.Xwalk.Core.XWalkGetBitmapCallback callback)
		{
			// Resolved once.
			if (id_captureBitmapAsync_Lorg_xwalk_core_XWalkGetBitmapCallback_ == IntPtr.Zero)
				id_captureBitmapAsync_Lorg_xwalk_core_XWalkGetBitmapCallback_ = JNIEnv.GetMethodID (class_ref, "captureBitmapAsync", "(Lorg/xwalk/core/XWalkGetBitmapCallback;)V");
			// One slot for the callback. It is passed by its existing handle, so no local
			// reference is created or deleted, and the method has no try/finally.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (callback);
			// Virtual dispatch for the exact type, nonvirtual for subclasses. The call returns as
			// soon as Java does, since the bitmap is delivered later through the callback.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_captureBitmapAsync_Lorg_xwalk_core_XWalkGetBitmapCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "captureBitmapAsync", "(Lorg/xwalk/core/XWalkGetBitmapCallback;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for clearCache callbacks.
		/// </summary>
		static Delegate cb_clearCache_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in ClearCache's Register attribute.
		/// </summary>
		static Delegate GetClearCache_ZHandler ()
		{
			// The delegate's bool parameter matches the "(Z)V" signature.
			if (cb_clearCache_Z == null)
				cb_clearCache_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_ClearCache_Z);
			return cb_clearCache_Z;
		}

		/// <summary>
		/// Bridge for Java calling clearCache on a managed subclass; the flag arrives as a plain
		/// bool.
		/// </summary>
		static void n_ClearCache_Z (IntPtr jnienv, IntPtr native__this, bool includeDiskFiles)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the flag unchanged to the virtual method.
			__this.ClearCache (includeDiskFiles);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for clearCache, resolved once.
		/// </summary>
		static IntPtr id_clearCache_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='clearCache' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("clearCache", "(Z)V", "GetClearCache_ZHandler")]
		public virtual unsafe void ClearCache (bool includeDiskFiles)
		{
			// Looked up on the first call.
			if (id_clearCache_Z == IntPtr.Zero)
				id_clearCache_Z = JNIEnv.GetMethodID (class_ref, "clearCache", "(Z)V");
			// One slot for the flag. A primitive needs no reference, so nothing is cleaned up
			// afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (includeDiskFiles);
			// Virtual or nonvirtual dispatch chosen by the ThresholdType comparison.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_clearCache_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearCache", "(Z)V"), __args);
		}

		/// <summary>
		/// Delegate cache for clearCacheForSingleFile callbacks.
		/// </summary>
		static Delegate cb_clearCacheForSingleFile_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from ClearCacheForSingleFile's Register attribute.
		/// </summary>
		static Delegate GetClearCacheForSingleFile_Ljava_lang_String_Handler ()
		{
			// Created once on demand.
			if (cb_clearCacheForSingleFile_Ljava_lang_String_ == null)
				cb_clearCacheForSingleFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ClearCacheForSingleFile_Ljava_lang_String_);
			return cb_clearCacheForSingleFile_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for Java calling clearCacheForSingleFile on a managed subclass.
		/// </summary>
		static void n_ClearCacheForSingleFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the URL text; the Java string stays with the caller.
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			// Forwards the URL to the virtual method.
			__this.ClearCacheForSingleFile (url);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for clearCacheForSingleFile.
		/// </summary>
		static IntPtr id_clearCacheForSingleFile_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='clearCacheForSingleFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("clearCacheForSingleFile", "(Ljava/lang/String;)V", "GetClearCacheForSingleFile_Ljava_lang_String_Handler")]
		public virtual unsafe void ClearCacheForSingleFile (string url)
		{
			// Resolved on the first call.
			if (id_clearCacheForSingleFile_Ljava_lang_String_ == IntPtr.Zero)
				id_clearCacheForSingleFile_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "clearCacheForSingleFile", "(Ljava/lang/String;)V");
			// Creates a local reference for the URL; null becomes a null handle.
			IntPtr native_url = JNIEnv.NewString (url);
			// The try makes sure the URL reference is released even if the call throws.
			try {
				// One slot holding the URL reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_url);
				// The dispatch choice follows the same ThresholdType rule as the other members.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_clearCacheForSingleFile_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearCacheForSingleFile", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the URL's local reference.
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		/// <summary>
		/// Delegate cache for clearClientCertPreferences callbacks.
		/// </summary>
		static Delegate cb_clearClientCertPreferences_Ljava_lang_Runnable_;
#pragma warning disable 0169
		/// <summary>
		/// Named in ClearClientCertPreferences' Register attribute.
		/// </summary>
		static Delegate GetClearClientCertPreferences_Ljava_lang_Runnable_Handler ()
		{
			// Built on the first request.
			if (cb_clearClientCertPreferences_Ljava_lang_Runnable_ == null)
				cb_clearClientCertPreferences_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ClearClientCertPreferences_Ljava_lang_Runnable_);
			return cb_clearClientCertPreferences_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// Bridge for Java calling clearClientCertPreferences on a managed subclass.
		/// </summary>
		static void n_ClearClientCertPreferences_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Runnable handle as IRunnable without taking ownership of the caller's
			// reference.
			global::Java.Lang.IRunnable callback = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native__callback, JniHandleOwnership.DoNotTransfer);
			// Forwards the callback to the virtual method.
			__this.ClearClientCertPreferences (callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for clearClientCertPreferences.
		/// </summary>
		static IntPtr id_clearClientCertPreferences_Ljava_lang_Runnable_;
		/// <summary>
		/// Maps ClearClientCertPreferences to the Java method taking a Runnable; the third value
		/// names the handler getter the runtime uses for overrides.
		/// </summary>
		[Register ("clearClientCertPreferences", "(Ljava/lang/Runnable;)V", "GetClearClientCertPreferences_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void ClearClientCertPreferences (global::Java.Lang.IRunnable callback)
		{
			// Resolved once.
			if (id_clearClientCertPreferences_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_clearClientCertPreferences_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "clearClientCertPreferences", "(Ljava/lang/Runnable;)V");
			// The IRunnable is passed through its handle, so no local reference needs cleanup.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (callback);
			// Virtual for the exact type, nonvirtual for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_clearClientCertPreferences_Ljava_lang_Runnable_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearClientCertPreferences", "(Ljava/lang/Runnable;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for clearFormData callbacks.
		/// </summary>
		static Delegate cb_clearFormData;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from ClearFormData's Register attribute.
		/// </summary>
		static Delegate GetClearFormDataHandler ()
		{
			// Created on first use.
			if (cb_clearFormData == null)
				cb_clearFormData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearFormData);
			return cb_clearFormData;
		}

		/// <summary>
		/// Bridge for Java calling clearFormData on a managed subclass.
		/// </summary>
		static void n_ClearFormData (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the virtual method so an override executes.
			__this.ClearFormData ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for clearFormData.
		/// </summary>
		static IntPtr id_clearFormData;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='clearFormData' and count(parameter)=0]"
		[Register ("clearFormData", "()V", "GetClearFormDataHandler")]
		public virtual unsafe void ClearFormData ()
		{
			// Looked up on the first call.
			if (id_clearFormData == IntPtr.Zero)
				id_clearFormData = JNIEnv.GetMethodID (class_ref, "clearFormData", "()V");
			// No arguments, so the call passes only the handle and the method ID; a subclass uses
			// the nonvirtual form.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_clearFormData);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearFormData", "()V"));
		}

		/// <summary>
		/// Delegate cache for clearMatches callbacks.
		/// </summary>
		static Delegate cb_clearMatches;
#pragma warning disable 0169
		/// <summary>
		/// Named in ClearMatches' Register attribute.
		/// </summary>
		static Delegate GetClearMatchesHandler ()
		{
			// Built once.
			if (cb_clearMatches == null)
				cb_clearMatches = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearMatches);
			return cb_clearMatches;
		}

		/// <summary>
		/// Bridge for Java calling clearMatches on a managed subclass.
		/// </summary>
		static void n_ClearMatches (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Invokes the virtual method.
			__this.ClearMatches ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for clearMatches.
		/// </summary>
		static IntPtr id_clearMatches;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='clearMatches' and count(parameter)=0]"
		[Register ("clearMatches", "()V", "GetClearMatchesHandler")]
		public virtual unsafe void ClearMatches ()
		{
			// Resolved on first use.
			if (id_clearMatches == IntPtr.Zero)
				id_clearMatches = JNIEnv.GetMethodID (class_ref, "clearMatches", "()V");
			// A plain XWalkView calls virtually; a subclass calls nonvirtually so
			// base.ClearMatches() in its override reaches Java.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_clearMatches);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearMatches", "()V"));
		}

		/// <summary>
		/// Delegate cache for clearSslPreferences callbacks.
		/// </summary>
		static Delegate cb_clearSslPreferences;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from ClearSslPreferences' Register attribute.
		/// </summary>
		static Delegate GetClearSslPreferencesHandler ()
		{
			// Created on demand.
			if (cb_clearSslPreferences == null)
				cb_clearSslPreferences = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearSslPreferences);
			return cb_clearSslPreferences;
		}

		/// <summary>
		/// Bridge for Java calling clearSslPreferences on a managed subclass.
		/// </summary>
		static void n_ClearSslPreferences (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method.
			__this.ClearSslPreferences ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for clearSslPreferences.
		/// </summary>
		static IntPtr id_clearSslPreferences;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='clearSslPreferences' and count(parameter)=0]"
		[Register ("clearSslPreferences", "()V", "GetClearSslPreferencesHandler")]
		public virtual unsafe void ClearSslPreferences ()
		{
			// Looked up once.
			if (id_clearSslPreferences == IntPtr.Zero)
				id_clearSslPreferences = JNIEnv.GetMethodID (class_ref, "clearSslPreferences", "()V");
			// Dispatch is chosen by the ThresholdType comparison, as in every member.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_clearSslPreferences);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearSslPreferences", "()V"));
		}

		/// <summary>
		/// Delegate cache for computeHorizontalScrollOffset callbacks.
		/// </summary>
		static Delegate cb_computeHorizontalScrollOffset;
#pragma warning disable 0169
		/// <summary>
		/// Named in ComputeHorizontalScrollOffset's Register attribute.
		/// </summary>
		static Delegate GetComputeHorizontalScrollOffsetHandler ()
		{
			// The delegate returns int for the "()I" signature.
			if (cb_computeHorizontalScrollOffset == null)
				cb_computeHorizontalScrollOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ComputeHorizontalScrollOffset);
			return cb_computeHorizontalScrollOffset;
		}

		/// <summary>
		/// Lets a managed subclass supply the horizontal scroll offset when Java asks for it.
		/// </summary>
		static int n_ComputeHorizontalScrollOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int result goes back to Java as is.
			return __this.ComputeHorizontalScrollOffset ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for computeHorizontalScrollOffset.
		/// </summary>
		static IntPtr id_computeHorizontalScrollOffset;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='computeHorizontalScrollOffset' and count(parameter)=0]"
		[Register ("computeHorizontalScrollOffset", "()I", "GetComputeHorizontalScrollOffsetHandler")]
		public virtual unsafe int ComputeHorizontalScrollOffset ()
		{
			// Resolved on the first call.
			if (id_computeHorizontalScrollOffset == IntPtr.Zero)
				id_computeHorizontalScrollOffset = JNIEnv.GetMethodID (class_ref, "computeHorizontalScrollOffset", "()I");
			// CallIntMethod for the exact type; for subclasses the nonvirtual call reaches
			// XWalkView's Java implementation.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_computeHorizontalScrollOffset);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "computeHorizontalScrollOffset", "()I"));
		}

		/// <summary>
		/// Delegate cache for computeHorizontalScrollRange callbacks.
		/// </summary>
		static Delegate cb_computeHorizontalScrollRange;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from ComputeHorizontalScrollRange's Register attribute.
		/// </summary>
		static Delegate GetComputeHorizontalScrollRangeHandler ()
		{
			// Built on first use.
			if (cb_computeHorizontalScrollRange == null)
				cb_computeHorizontalScrollRange = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ComputeHorizontalScrollRange);
			return cb_computeHorizontalScrollRange;
		}

		/// <summary>
		/// Bridge for Java asking a managed subclass for the horizontal scroll range.
		/// </summary>
		static int n_ComputeHorizontalScrollRange (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's int directly.
			return __this.ComputeHorizontalScrollRange ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for computeHorizontalScrollRange.
		/// </summary>
		static IntPtr id_computeHorizontalScrollRange;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='computeHorizontalScrollRange' and count(parameter)=0]"
		[Register ("computeHorizontalScrollRange", "()I", "GetComputeHorizontalScrollRangeHandler")]
		public virtual unsafe int ComputeHorizontalScrollRange ()
		{
			// Looked up once.
			if (id_computeHorizontalScrollRange == IntPtr.Zero)
				id_computeHorizontalScrollRange = JNIEnv.GetMethodID (class_ref, "computeHorizontalScrollRange", "()I");
			// Virtual or nonvirtual int call depending on whether the instance is a subclass.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_computeHorizontalScrollRange);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "computeHorizontalScrollRange", "()I"));
		}

		/// <summary>
		/// Delegate cache for computeVerticalScrollExtent callbacks.
		/// </summary>
		static Delegate cb_computeVerticalScrollExtent;
#pragma warning disable 0169
		/// <summary>
		/// Named in ComputeVerticalScrollExtent's Register attribute.
		/// </summary>
		static Delegate GetComputeVerticalScrollExtentHandler ()
		{
			// Created once on demand.
			if (cb_computeVerticalScrollExtent == null)
				cb_computeVerticalScrollExtent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ComputeVerticalScrollExtent);
			return cb_computeVerticalScrollExtent;
		}

		/// <summary>
		/// Bridge for Java asking a managed subclass for the vertical scroll extent.
		/// </summary>
		static int n_ComputeVerticalScrollExtent (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int passes straight back to Java.
			return __this.ComputeVerticalScrollExtent ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for computeVerticalScrollExtent.
		/// </summary>
		static IntPtr id_computeVerticalScrollExtent;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='computeVerticalScrollExtent' and count(parameter)=0]"
		[Register ("computeVerticalScrollExtent", "()I", "GetComputeVerticalScrollExtentHandler")]
		public virtual unsafe int ComputeVerticalScrollExtent ()
		{
			// Resolved on first use.
			if (id_computeVerticalScrollExtent == IntPtr.Zero)
				id_computeVerticalScrollExtent = JNIEnv.GetMethodID (class_ref, "computeVerticalScrollExtent", "()I");
			// The ThresholdType comparison picks the virtual or the nonvirtual int call.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_computeVerticalScrollExtent);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "computeVerticalScrollExtent", "()I"));
		}

		/// <summary>
		/// Delegate cache for computeVerticalScrollOffset callbacks.
		/// </summary>
		static Delegate cb_computeVerticalScrollOffset;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from ComputeVerticalScrollOffset's Register attribute.
		/// </summary>
		static Delegate GetComputeVerticalScrollOffsetHandler ()
		{
			// Built once.
			if (cb_computeVerticalScrollOffset == null)
				cb_computeVerticalScrollOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ComputeVerticalScrollOffset);
			return cb_computeVerticalScrollOffset;
		}

		/// <summary>
		/// Bridge for Java asking a managed subclass for the vertical scroll offset.
		/// </summary>
		static int n_ComputeVerticalScrollOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's int unchanged.
			return __this.ComputeVerticalScrollOffset ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for computeVerticalScrollOffset.
		/// </summary>
		static IntPtr id_computeVerticalScrollOffset;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='computeVerticalScrollOffset' and count(parameter)=0]"
		[Register ("computeVerticalScrollOffset", "()I", "GetComputeVerticalScrollOffsetHandler")]
		public virtual unsafe int ComputeVerticalScrollOffset ()
		{
			// Looked up on the first call.
			if (id_computeVerticalScrollOffset == IntPtr.Zero)
				id_computeVerticalScrollOffset = JNIEnv.GetMethodID (class_ref, "computeVerticalScrollOffset", "()I");
			// Plain instances dispatch virtually; subclasses dispatch nonvirtually to the Java
			// implementation.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_computeVerticalScrollOffset);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "computeVerticalScrollOffset", "()I"));
		}

		/// <summary>
		/// Delegate cache for computeVerticalScrollRange callbacks.
		/// </summary>
		static Delegate cb_computeVerticalScrollRange;
#pragma warning disable 0169
		/// <summary>
		/// Named in ComputeVerticalScrollRange's Register attribute.
		/// </summary>
		static Delegate GetComputeVerticalScrollRangeHandler ()
		{
			// Created on demand.
			if (cb_computeVerticalScrollRange == null)
				cb_computeVerticalScrollRange = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ComputeVerticalScrollRange);
			return cb_computeVerticalScrollRange;
		}

		/// <summary>
		/// Bridge for Java asking a managed subclass for the vertical scroll range.
		/// </summary>
		static int n_ComputeVerticalScrollRange (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int result goes back to Java without conversion.
			return __this.ComputeVerticalScrollRange ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for computeVerticalScrollRange.
		/// </summary>
		static IntPtr id_computeVerticalScrollRange;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='computeVerticalScrollRange' and count(parameter)=0]"
		[Register ("computeVerticalScrollRange", "()I", "GetComputeVerticalScrollRangeHandler")]
		public virtual unsafe int ComputeVerticalScrollRange ()
		{
			// Resolved once.
			if (id_computeVerticalScrollRange == IntPtr.Zero)
				id_computeVerticalScrollRange = JNIEnv.GetMethodID (class_ref, "computeVerticalScrollRange", "()I");
			// The same dispatch split as the other scroll queries.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_computeVerticalScrollRange);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "computeVerticalScrollRange", "()I"));
		}

		/// <summary>
		/// Delegate cache for evaluateJavascript callbacks from Java.
		/// </summary>
		static Delegate cb_evaluateJavascript_Ljava_lang_String_Landroid_webkit_ValueCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from EvaluateJavascript's Register attribute.
		/// </summary>
		static Delegate GetEvaluateJavascript_Ljava_lang_String_Landroid_webkit_ValueCallback_Handler ()
		{
			// The delegate takes the script and callback handles after jnienv and this.
			if (cb_evaluateJavascript_Ljava_lang_String_Landroid_webkit_ValueCallback_ == null)
				cb_evaluateJavascript_Ljava_lang_String_Landroid_webkit_ValueCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_EvaluateJavascript_Ljava_lang_String_Landroid_webkit_ValueCallback_);
			return cb_evaluateJavascript_Ljava_lang_String_Landroid_webkit_ValueCallback_;
		}

		/// <summary>
		/// Bridge for Java calling evaluateJavascript on a managed subclass. It converts both
		/// borrowed arguments before forwarding them.
		/// </summary>
		static void n_EvaluateJavascript_Ljava_lang_String_Landroid_webkit_ValueCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_script, IntPtr native__callback)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the script text; the Java string remains owned by the caller.
			string script = JNIEnv.GetString (native_script, JniHandleOwnership.DoNotTransfer);
			// Wraps the callback as IValueCallback with DoNotTransfer, leaving the caller's
			// reference untouched.
			global::Android.Webkit.IValueCallback callback = global::Java.Lang.Object.GetObject<global::Android.Webkit.IValueCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			// Invokes the virtual method so an override sees the script and callback.
			__this.EvaluateJavascript (script, callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for evaluateJavascript.
		/// </summary>
		static IntPtr id_evaluateJavascript_Ljava_lang_String_Landroid_webkit_ValueCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='evaluateJavascript' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.webkit.ValueCallback']]"
		[Register ("evaluateJavascript", "(Ljava/lang/String;Landroid/webkit/ValueCallback;)V", "GetEvaluateJavascript_Ljava_lang_String_Landroid_webkit_ValueCallback_Handler")]
		public virtual unsafe void EvaluateJavascript (string script, global::Android.Webkit.IValueCallback callback)
		{
			// Resolved on the first call.
			if (id_evaluateJavascript_Ljava_lang_String_Landroid_webkit_ValueCallback_ == IntPtr.Zero)
				id_evaluateJavascript_Ljava_lang_String_Landroid_webkit_ValueCallback_ = JNIEnv.GetMethodID (class_ref, "evaluateJavascript", "(Ljava/lang/String;Landroid/webkit/ValueCallback;)V");
			// Only the script gets a new local reference; the callback is passed by its existing
			// handle.
			IntPtr native_script = JNIEnv.NewString (script);
			// The try makes sure the script reference is freed whatever happens during the call.
			try {
				// Two slots, script then callback, in the order of the Java signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_script);
				__args [1] = new JValue (callback);
				// Virtual dispatch for the exact type, nonvirtual for subclasses. The call returns
				// once Java does, and any result arrives later through the callback.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_evaluateJavascript_Ljava_lang_String_Landroid_webkit_ValueCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "evaluateJavascript", "(Ljava/lang/String;Landroid/webkit/ValueCallback;)V"), __args);
			} finally {
				// Deletes the script's local reference; the callback needs no cleanup because none
				// was created for it.
				JNIEnv.DeleteLocalRef (native_script);
			}
		}

		/// <summary>
		/// Delegate cache for findAllAsync callbacks.
		/// </summary>
		static Delegate cb_findAllAsync_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in FindAllAsync's Register attribute.
		/// </summary>
		static Delegate GetFindAllAsync_Ljava_lang_String_Handler ()
		{
			// Built on the first request.
			if (cb_findAllAsync_Ljava_lang_String_ == null)
				cb_findAllAsync_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FindAllAsync_Ljava_lang_String_);
			return cb_findAllAsync_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for Java calling findAllAsync on a managed subclass.
		/// </summary>
		static void n_FindAllAsync_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_searchString)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the search text from the borrowed Java string.
			string searchString = JNIEnv.GetString (native_searchString, JniHandleOwnership.DoNotTransfer);
			// Forwards the text to the virtual method.
			__this.FindAllAsync (searchString);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for findAllAsync.
		/// </summary>
		static IntPtr id_findAllAsync_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='findAllAsync' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("findAllAsync", "(Ljava/lang/String;)V", "GetFindAllAsync_Ljava_lang_String_Handler")]
		public virtual unsafe void FindAllAsync (string searchString)
		{
			// Looked up once.
			if (id_findAllAsync_Ljava_lang_String_ == IntPtr.Zero)
				id_findAllAsync_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "findAllAsync", "(Ljava/lang/String;)V");
			// Creates a local reference for the search text; null maps to a null handle.
			IntPtr native_searchString = JNIEnv.NewString (searchString);
			// The try guarantees the reference is deleted even on failure.
			try {
				// One slot holding the search string.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_searchString);
				// Virtual or nonvirtual dispatch per the ThresholdType check; results are not
				// returned from this call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_findAllAsync_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findAllAsync", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the search string's local reference.
				JNIEnv.DeleteLocalRef (native_searchString);
			}
		}

		/// <summary>
		/// Delegate cache for findNext callbacks.
		/// </summary>
		static Delegate cb_findNext_Z;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from FindNext's Register attribute.
		/// </summary>
		static Delegate GetFindNext_ZHandler ()
		{
			// The bool parameter matches "(Z)V".
			if (cb_findNext_Z == null)
				cb_findNext_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_FindNext_Z);
			return cb_findNext_Z;
		}

		/// <summary>
		/// Bridge for Java calling findNext on a managed subclass; the direction flag arrives as a
		/// bool.
		/// </summary>
		static void n_FindNext_Z (IntPtr jnienv, IntPtr native__this, bool forward)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the flag to the virtual method.
			__this.FindNext (forward);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for findNext.
		/// </summary>
		static IntPtr id_findNext_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='findNext' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("findNext", "(Z)V", "GetFindNext_ZHandler")]
		public virtual unsafe void FindNext (bool forward)
		{
			// Resolved on first use.
			if (id_findNext_Z == IntPtr.Zero)
				id_findNext_Z = JNIEnv.GetMethodID (class_ref, "findNext", "(Z)V");
			// One slot for the flag; as a primitive it needs no cleanup.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (forward);
			// Plain instances call virtually and subclasses nonvirtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_findNext_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findNext", "(Z)V"), __args);
		}

		/// <summary>
		/// Delegate cache for leaveFullscreen callbacks.
		/// </summary>
		static Delegate cb_leaveFullscreen;
#pragma warning disable 0169
		/// <summary>
		/// Named in LeaveFullscreen's Register attribute.
		/// </summary>
		static Delegate GetLeaveFullscreenHandler ()
		{
			// Created once.
			if (cb_leaveFullscreen == null)
				cb_leaveFullscreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LeaveFullscreen);
			return cb_leaveFullscreen;
		}

		/// <summary>
		/// Bridge for Java calling leaveFullscreen on a managed subclass.
		/// </summary>
		static void n_LeaveFullscreen (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the virtual method.
			__this.LeaveFullscreen ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for leaveFullscreen.
		/// </summary>
		static IntPtr id_leaveFullscreen;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='leaveFullscreen' and count(parameter)=0]"
		[Register ("leaveFullscreen", "()V", "GetLeaveFullscreenHandler")]
		public virtual unsafe void LeaveFullscreen ()
		{
			// Looked up on the first call.
			if (id_leaveFullscreen == IntPtr.Zero)
				id_leaveFullscreen = JNIEnv.GetMethodID (class_ref, "leaveFullscreen", "()V");
			// No arguments; the choice between virtual and nonvirtual dispatch follows
			// ThresholdType.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_leaveFullscreen);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "leaveFullscreen", "()V"));
		}

		/// <summary>
		/// Delegate cache for the two-string load callback.
		/// </summary>
		static Delegate cb_load_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from the two-argument Load's Register attribute. It is distinct from the
		/// three-argument overload's handler because the Java signatures differ.
		/// </summary>
		static Delegate GetLoad_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Built on first use.
			if (cb_load_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_load_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Load_Ljava_lang_String_Ljava_lang_String_);
			return cb_load_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for Java calling load(String, String) on a managed subclass.
		/// </summary>
		static void n_Load_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_content)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the URL text without taking ownership of the Java string.
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			// Copies the content text the same way.
			string content = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
			// Forwards both strings to the two-argument virtual overload.
			__this.Load (url, content);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for load(String, String), kept apart from the three-argument overload's ID.
		/// </summary>
		static IntPtr id_load_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='load' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Obsolete ("deprecated")]
		[Register ("load", "(Ljava/lang/String;Ljava/lang/String;)V", "GetLoad_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void Load (string url, string content)
		{
			// Resolved once against the two-string signature.
			if (id_load_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_load_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "load", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Local reference for the URL.
			IntPtr native_url = JNIEnv.NewString (url);
			// Local reference for the content. Both are created before the try, so both are
			// released in the finally.
			IntPtr native_content = JNIEnv.NewString (content);
			// The finally below runs whether or not the Java call throws.
			try {
				// Two slots in Java order: URL, then content.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_url);
				__args [1] = new JValue (native_content);
				// Virtual call for a plain XWalkView, nonvirtual for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_load_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "load", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the URL reference.
				JNIEnv.DeleteLocalRef (native_url);
				// Releases the content reference; the order of the two deletions does not matter.
				JNIEnv.DeleteLocalRef (native_content);
			}
		}

		/// <summary>
		/// Delegate cache for the load overload that also takes a header map.
		/// </summary>
		static Delegate cb_load_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the three-argument Load's Register attribute.
		/// </summary>
		static Delegate GetLoad_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			// The delegate carries three argument handles: URL, content and map.
			if (cb_load_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_load_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Load_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_);
			return cb_load_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Bridge for Java calling load(String, String, Map) on a managed subclass.
		/// </summary>
		static void n_Load_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_content, IntPtr native_headers)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the borrowed URL string.
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			// Copies the borrowed content string.
			string content = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
			// JavaDictionary.FromJniHandle wraps the Java map as an IDictionary without taking
			// ownership of the caller's reference.
			global::System.Collections.Generic.IDictionary<string, string> headers = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_headers, JniHandleOwnership.DoNotTransfer);
			// Forwards all three values to the virtual overload.
			__this.Load (url, content, headers);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the Map overload of load.
		/// </summary>
		static IntPtr id_load_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='load' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Obsolete ("deprecated")]
		[Register ("load", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "GetLoad_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual unsafe void Load (string url, string content, global::System.Collections.Generic.IDictionary<string, string> headers)
		{
			// Resolved on the first call.
			if (id_load_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_load_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "load", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V");
			// Local reference for the URL.
			IntPtr native_url = JNIEnv.NewString (url);
			// Local reference for the content.
			IntPtr native_content = JNIEnv.NewString (content);
			// ToLocalJniHandle produces a local reference to a Java map holding the headers, or a
			// null handle for a null dictionary.
			IntPtr native_headers = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (headers);
			// All three references exist before the try, so the finally frees all three.
			try {
				// Three slots in Java parameter order: URL, content, headers.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_url);
				__args [1] = new JValue (native_content);
				__args [2] = new JValue (native_headers);
				// Dispatch follows the ThresholdType comparison.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_load_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "load", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V"), __args);
			} finally {
				// Frees the URL reference.
				JNIEnv.DeleteLocalRef (native_url);
				// Frees the content reference.
				JNIEnv.DeleteLocalRef (native_content);
				// Frees the map reference created for the headers.
				JNIEnv.DeleteLocalRef (native_headers);
			}
		}

		/// <summary>
		/// Delegate cache for loadAppFromManifest callbacks.
		/// </summary>
		static Delegate cb_loadAppFromManifest_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from LoadAppFromManifest's Register attribute.
		/// </summary>
		static Delegate GetLoadAppFromManifest_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Created on first use.
			if (cb_loadAppFromManifest_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_loadAppFromManifest_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LoadAppFromManifest_Ljava_lang_String_Ljava_lang_String_);
			return cb_loadAppFromManifest_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for Java calling loadAppFromManifest on a managed subclass.
		/// </summary>
		static void n_LoadAppFromManifest_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_content)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the borrowed URL string.
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			// Copies the borrowed content string.
			string content = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
			// Forwards both to the virtual method.
			__this.LoadAppFromManifest (url, content);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for loadAppFromManifest.
		/// </summary>
		static IntPtr id_loadAppFromManifest_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='loadAppFromManifest' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("loadAppFromManifest", "(Ljava/lang/String;Ljava/lang/String;)V", "GetLoadAppFromManifest_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void LoadAppFromManifest (string url, string content)
		{
			// Looked up once.
			if (id_loadAppFromManifest_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_loadAppFromManifest_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loadAppFromManifest", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Local reference for the URL.
			IntPtr native_url = JNIEnv.NewString (url);
			// Local reference for the content.
			IntPtr native_content = JNIEnv.NewString (content);
			// The finally releases both references after the call.
			try {
				// Two slots: URL then content.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_url);
				__args [1] = new JValue (native_content);
				// Virtual for the exact type, nonvirtual for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_loadAppFromManifest_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadAppFromManifest", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the URL reference.
				JNIEnv.DeleteLocalRef (native_url);
				// Frees the content reference.
				JNIEnv.DeleteLocalRef (native_content);
			}
		}

		/// <summary>
		/// Delegate cache for loadData callbacks.
		/// </summary>
		static Delegate cb_loadData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in LoadData's Register attribute.
		/// </summary>
		static Delegate GetLoadData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// The delegate takes three string handles: data, MIME type and encoding.
			if (cb_loadData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_loadData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LoadData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_loadData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for Java calling loadData on a managed subclass; it converts the three borrowed
		/// strings.
		/// </summary>
		static void n_LoadData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data, IntPtr native_mimeType, IntPtr native_encoding)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the data text.
			string data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			// Copies the MIME type.
			string mimeType = JNIEnv.GetString (native_mimeType, JniHandleOwnership.DoNotTransfer);
			// Copies the encoding.
			string encoding = JNIEnv.GetString (native_encoding, JniHandleOwnership.DoNotTransfer);
			// Forwards the three strings in the same order to the virtual method.
			__this.LoadData (data, mimeType, encoding);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for loadData.
		/// </summary>
		static IntPtr id_loadData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='loadData' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("loadData", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetLoadData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void LoadData (string data, string mimeType, string encoding)
		{
			// Resolved on first use.
			if (id_loadData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_loadData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loadData", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			// Local reference for the data.
			IntPtr native_data = JNIEnv.NewString (data);
			// Local reference for the MIME type.
			IntPtr native_mimeType = JNIEnv.NewString (mimeType);
			// Local reference for the encoding.
			IntPtr native_encoding = JNIEnv.NewString (encoding);
			// The finally releases all three references once the call ends.
			try {
				// Three slots matching the Java order: data, MIME type, encoding.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_data);
				__args [1] = new JValue (native_mimeType);
				__args [2] = new JValue (native_encoding);
				// The ThresholdType comparison picks the virtual or the nonvirtual call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_loadData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadData", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the data reference.
				JNIEnv.DeleteLocalRef (native_data);
				// Frees the MIME type reference.
				JNIEnv.DeleteLocalRef (native_mimeType);
				// Frees the encoding reference.
				JNIEnv.DeleteLocalRef (native_encoding);
			}
		}

		/// <summary>
		/// Delegate cache for loadDataWithBaseURL callbacks.
		/// </summary>
		static Delegate cb_loadDataWithBaseURL_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from LoadDataWithBaseURL's Register attribute.
		/// </summary>
		static Delegate GetLoadDataWithBaseURL_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// The delegate takes five string handles after jnienv and this.
			if (cb_loadDataWithBaseURL_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_loadDataWithBaseURL_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LoadDataWithBaseURL_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_loadDataWithBaseURL_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for Java calling loadDataWithBaseURL on a managed subclass. All five strings are
		/// borrowed and copied.
		/// </summary>
		static void n_LoadDataWithBaseURL_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseUrl, IntPtr native_data, IntPtr native_mimeType, IntPtr native_encoding, IntPtr native_historyUrl)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the base URL.
			string baseUrl = JNIEnv.GetString (native_baseUrl, JniHandleOwnership.DoNotTransfer);
			// Copies the data.
			string data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			// Copies the MIME type.
			string mimeType = JNIEnv.GetString (native_mimeType, JniHandleOwnership.DoNotTransfer);
			// Copies the encoding.
			string encoding = JNIEnv.GetString (native_encoding, JniHandleOwnership.DoNotTransfer);
			// Copies the history URL.
			string historyUrl = JNIEnv.GetString (native_historyUrl, JniHandleOwnership.DoNotTransfer);
			// Forwards all five in Java order to the virtual method.
			__this.LoadDataWithBaseURL (baseUrl, data, mimeType, encoding, historyUrl);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for loadDataWithBaseURL.
		/// </summary>
		static IntPtr id_loadDataWithBaseURL_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='loadDataWithBaseURL' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[Register ("loadDataWithBaseURL", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetLoadDataWithBaseURL_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void LoadDataWithBaseURL (string baseUrl, string data, string mimeType, string encoding, string historyUrl)
		{
			// Looked up once.
			if (id_loadDataWithBaseURL_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_loadDataWithBaseURL_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loadDataWithBaseURL", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			// Local reference for the base URL; each of the five strings gets its own reference.
			IntPtr native_baseUrl = JNIEnv.NewString (baseUrl);
			// Local reference for the data.
			IntPtr native_data = JNIEnv.NewString (data);
			// Local reference for the MIME type.
			IntPtr native_mimeType = JNIEnv.NewString (mimeType);
			// Local reference for the encoding.
			IntPtr native_encoding = JNIEnv.NewString (encoding);
			// Local reference for the history URL.
			IntPtr native_historyUrl = JNIEnv.NewString (historyUrl);
			// The finally deletes all five references.
			try {
				// Five slots in the exact order of the Java signature.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_baseUrl);
				__args [1] = new JValue (native_data);
				__args [2] = new JValue (native_mimeType);
				__args [3] = new JValue (native_encoding);
				__args [4] = new JValue (native_historyUrl);
				// Virtual for a plain XWalkView, nonvirtual for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_loadDataWithBaseURL_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadDataWithBaseURL", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the base URL reference.
				JNIEnv.DeleteLocalRef (native_baseUrl);
				// Frees the data reference.
				JNIEnv.DeleteLocalRef (native_data);
				// Frees the MIME type reference.
				JNIEnv.DeleteLocalRef (native_mimeType);
				// Frees the encoding reference.
				JNIEnv.DeleteLocalRef (native_encoding);
				// Frees the history URL reference.
				JNIEnv.DeleteLocalRef (native_historyUrl);
			}
		}

		/// <summary>
		/// Delegate cache for the one-argument loadUrl callback.
		/// </summary>
		static Delegate cb_loadUrl_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in LoadUrl(string)'s Register attribute; the header-map overload has its own
		/// handler.
		/// </summary>
		static Delegate GetLoadUrl_Ljava_lang_String_Handler ()
		{
			// Built on first use.
			if (cb_loadUrl_Ljava_lang_String_ == null)
				cb_loadUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadUrl_Ljava_lang_String_);
			return cb_loadUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for Java calling loadUrl(String) on a managed subclass.
		/// </summary>
		static void n_LoadUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the borrowed URL text.
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			// Forwards to the one-argument virtual overload.
			__this.LoadUrl (url);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for loadUrl(String).
		/// </summary>
		static IntPtr id_loadUrl_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='loadUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("loadUrl", "(Ljava/lang/String;)V", "GetLoadUrl_Ljava_lang_String_Handler")]
		public virtual unsafe void LoadUrl (string url)
		{
			// Resolved once.
			if (id_loadUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_loadUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loadUrl", "(Ljava/lang/String;)V");
			// Local reference for the URL; null maps to a null handle.
			IntPtr native_url = JNIEnv.NewString (url);
			// The finally frees the URL reference even if the call throws.
			try {
				// One slot holding the URL.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_url);
				// Dispatch is chosen by ThresholdType.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_loadUrl_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadUrl", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the URL reference.
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		/// <summary>
		/// Delegate cache for the loadUrl overload with extra HTTP headers.
		/// </summary>
		static Delegate cb_loadUrl_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from the two-argument LoadUrl's Register attribute.
		/// </summary>
		static Delegate GetLoadUrl_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			// The delegate takes the URL handle and the map handle.
			if (cb_loadUrl_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_loadUrl_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LoadUrl_Ljava_lang_String_Ljava_util_Map_);
			return cb_loadUrl_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Bridge for Java calling loadUrl(String, Map) on a managed subclass.
		/// </summary>
		static void n_LoadUrl_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_additionalHttpHeaders)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the borrowed URL.
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java map as an IDictionary without taking its reference.
			global::System.Collections.Generic.IDictionary<string, string> additionalHttpHeaders = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_additionalHttpHeaders, JniHandleOwnership.DoNotTransfer);
			// Forwards both to the virtual overload.
			__this.LoadUrl (url, additionalHttpHeaders);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for loadUrl(String, Map).
		/// </summary>
		static IntPtr id_loadUrl_Ljava_lang_String_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='loadUrl' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("loadUrl", "(Ljava/lang/String;Ljava/util/Map;)V", "GetLoadUrl_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual unsafe void LoadUrl (string url, global::System.Collections.Generic.IDictionary<string, string> additionalHttpHeaders)
		{
			// Looked up on first use.
			if (id_loadUrl_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_loadUrl_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "loadUrl", "(Ljava/lang/String;Ljava/util/Map;)V");
			// Local reference for the URL.
			IntPtr native_url = JNIEnv.NewString (url);
			// Builds a local reference to a Java map from the headers; a null dictionary gives a
			// null handle.
			IntPtr native_additionalHttpHeaders = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (additionalHttpHeaders);
			// The finally releases both references.
			try {
				// Two slots: URL, then headers.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_url);
				__args [1] = new JValue (native_additionalHttpHeaders);
				// Virtual for the exact type, nonvirtual for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_loadUrl_Ljava_lang_String_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadUrl", "(Ljava/lang/String;Ljava/util/Map;)V"), __args);
			} finally {
				// Frees the URL reference.
				JNIEnv.DeleteLocalRef (native_url);
				// Frees the header map reference.
				JNIEnv.DeleteLocalRef (native_additionalHttpHeaders);
			}
		}

		/// <summary>
		/// Delegate cache for onActivityResult callbacks.
		/// </summary>
		static Delegate cb_onActivityResult_IILandroid_content_Intent_;
#pragma warning disable 0169
		/// <summary>
		/// Named in OnActivityResult's Register attribute.
		/// </summary>
		static Delegate GetOnActivityResult_IILandroid_content_Intent_Handler ()
		{
			// The delegate takes two ints and an Intent handle, matching
			// "(IILandroid/content/Intent;)V".
			if (cb_onActivityResult_IILandroid_content_Intent_ == null)
				cb_onActivityResult_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_OnActivityResult_IILandroid_content_Intent_);
			return cb_onActivityResult_IILandroid_content_Intent_;
		}

		/// <summary>
		/// Bridge for Java calling onActivityResult on a managed subclass. The two codes arrive as
		/// ints and the Intent as a borrowed handle.
		/// </summary>
		static void n_OnActivityResult_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int requestCode, int resultCode, IntPtr native_data)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Intent with DoNotTransfer; a null handle yields null.
			global::Android.Content.Intent data = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_data, JniHandleOwnership.DoNotTransfer);
			// Forwards the three values to the virtual method.
			__this.OnActivityResult (requestCode, resultCode, data);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onActivityResult.
		/// </summary>
		static IntPtr id_onActivityResult_IILandroid_content_Intent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='onActivityResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Intent']]"
		[Obsolete ("deprecated")]
		[Register ("onActivityResult", "(IILandroid/content/Intent;)V", "GetOnActivityResult_IILandroid_content_Intent_Handler")]
		public virtual unsafe void OnActivityResult (int requestCode, int resultCode, global::Android.Content.Intent data)
		{
			// Resolved on the first call.
			if (id_onActivityResult_IILandroid_content_Intent_ == IntPtr.Zero)
				id_onActivityResult_IILandroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onActivityResult", "(IILandroid/content/Intent;)V");
			// Three slots: request code, result code, Intent. The ints need no cleanup, and the
			// Intent is passed by its existing handle.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (requestCode);
			__args [1] = new JValue (resultCode);
			__args [2] = new JValue (data);
			// Virtual or nonvirtual dispatch per ThresholdType.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onActivityResult_IILandroid_content_Intent_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onActivityResult", "(IILandroid/content/Intent;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for onDestroy callbacks.
		/// </summary>
		static Delegate cb_onDestroy;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from OnDestroy's Register attribute.
		/// </summary>
		static Delegate GetOnDestroyHandler ()
		{
			// Created once.
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDestroy);
			return cb_onDestroy;
		}

		/// <summary>
		/// Bridge for Java calling onDestroy on a managed subclass.
		/// </summary>
		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the virtual method so an override executes.
			__this.OnDestroy ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onDestroy.
		/// </summary>
		static IntPtr id_onDestroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='onDestroy' and count(parameter)=0]"
		[Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public virtual unsafe void OnDestroy ()
		{
			// Looked up on first use.
			if (id_onDestroy == IntPtr.Zero)
				id_onDestroy = JNIEnv.GetMethodID (class_ref, "onDestroy", "()V");
			// A plain instance calls virtually; a subclass calls nonvirtually so base.OnDestroy()
			// in its override reaches Java.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onDestroy);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDestroy", "()V"));
		}

		/// <summary>
		/// Delegate cache for onHide callbacks.
		/// </summary>
		static Delegate cb_onHide;
#pragma warning disable 0169
		/// <summary>
		/// Named in OnHide's Register attribute.
		/// </summary>
		static Delegate GetOnHideHandler ()
		{
			// Built on first use.
			if (cb_onHide == null)
				cb_onHide = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHide);
			return cb_onHide;
		}

		/// <summary>
		/// Bridge for Java calling onHide on a managed subclass.
		/// </summary>
		static void n_OnHide (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method.
			__this.OnHide ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onHide.
		/// </summary>
		static IntPtr id_onHide;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='onHide' and count(parameter)=0]"
		[Register ("onHide", "()V", "GetOnHideHandler")]
		public virtual unsafe void OnHide ()
		{
			// Resolved once.
			if (id_onHide == IntPtr.Zero)
				id_onHide = JNIEnv.GetMethodID (class_ref, "onHide", "()V");
			// Dispatch follows the ThresholdType comparison.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onHide);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHide", "()V"));
		}

		/// <summary>
		/// Delegate cache for onNewIntent callbacks.
		/// </summary>
		static Delegate cb_onNewIntent_Landroid_content_Intent_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from OnNewIntent's Register attribute.
		/// </summary>
		static Delegate GetOnNewIntent_Landroid_content_Intent_Handler ()
		{
			// A Func returning bool, because onNewIntent returns a boolean ("Z").
			if (cb_onNewIntent_Landroid_content_Intent_ == null)
				cb_onNewIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnNewIntent_Landroid_content_Intent_);
			return cb_onNewIntent_Landroid_content_Intent_;
		}

		/// <summary>
		/// Bridge for Java calling onNewIntent on a managed subclass; the override's bool goes back
		/// to Java.
		/// </summary>
		static bool n_OnNewIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed Intent handle; null stays null.
			global::Android.Content.Intent intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			// Returns the virtual method's result directly.
			return __this.OnNewIntent (intent);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onNewIntent.
		/// </summary>
		static IntPtr id_onNewIntent_Landroid_content_Intent_;
		/// <summary>
		/// Maps OnNewIntent to the Java method taking an Intent and returning a boolean; the last
		/// value names the handler getter used for overrides.
		/// </summary>
		[Register ("onNewIntent", "(Landroid/content/Intent;)Z", "GetOnNewIntent_Landroid_content_Intent_Handler")]
		public virtual unsafe bool OnNewIntent (global::Android.Content.Intent intent)
		{
			// Looked up on the first call.
			if (id_onNewIntent_Landroid_content_Intent_ == IntPtr.Zero)
				id_onNewIntent_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onNewIntent", "(Landroid/content/Intent;)Z");
			// One slot for the Intent, passed by its existing handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (intent);
			// Holds the result from whichever branch runs, so the method has a single return
			// point.
			bool __ret;
			// CallBooleanMethod for the exact type, CallNonvirtualBooleanMethod for subclasses.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_onNewIntent_Landroid_content_Intent_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onNewIntent", "(Landroid/content/Intent;)Z"), __args);
			// Returns Java's boolean unchanged.
			return __ret;
		}

		/// <summary>
		/// Delegate cache for onShow callbacks.
		/// </summary>
		static Delegate cb_onShow;
#pragma warning disable 0169
		/// <summary>
		/// Named in OnShow's Register attribute.
		/// </summary>
		static Delegate GetOnShowHandler ()
		{
			// Created on first use.
			if (cb_onShow == null)
				cb_onShow = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnShow);
			return cb_onShow;
		}

		/// <summary>
		/// Bridge for Java calling onShow on a managed subclass.
		/// </summary>
		static void n_OnShow (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the virtual method.
			__this.OnShow ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onShow.
		/// </summary>
		static IntPtr id_onShow;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='onShow' and count(parameter)=0]"
		[Register ("onShow", "()V", "GetOnShowHandler")]
		public virtual unsafe void OnShow ()
		{
			// Resolved once.
			if (id_onShow == IntPtr.Zero)
				id_onShow = JNIEnv.GetMethodID (class_ref, "onShow", "()V");
			// Virtual for a plain XWalkView, nonvirtual for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onShow);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onShow", "()V"));
		}

		/// <summary>
		/// Delegate cache for pauseTimers callbacks.
		/// </summary>
		static Delegate cb_pauseTimers;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from PauseTimers' Register attribute.
		/// </summary>
		static Delegate GetPauseTimersHandler ()
		{
			// Built once.
			if (cb_pauseTimers == null)
				cb_pauseTimers = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PauseTimers);
			return cb_pauseTimers;
		}

		/// <summary>
		/// Bridge for Java calling pauseTimers on a managed subclass.
		/// </summary>
		static void n_PauseTimers (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method.
			__this.PauseTimers ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for pauseTimers.
		/// </summary>
		static IntPtr id_pauseTimers;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='pauseTimers' and count(parameter)=0]"
		[Register ("pauseTimers", "()V", "GetPauseTimersHandler")]
		public virtual unsafe void PauseTimers ()
		{
			// Looked up on first use.
			if (id_pauseTimers == IntPtr.Zero)
				id_pauseTimers = JNIEnv.GetMethodID (class_ref, "pauseTimers", "()V");
			// The ThresholdType comparison chooses the dispatch form.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_pauseTimers);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pauseTimers", "()V"));
		}

		/// <summary>
		/// Delegate cache for the postXWalkViewInternalContextActivityConstructor callback.
		/// </summary>
		static Delegate cb_postXWalkViewInternalContextActivityConstructor;
#pragma warning disable 0169
		/// <summary>
		/// Named in the matching method's Register attribute.
		/// </summary>
		static Delegate GetPostXWalkViewInternalContextActivityConstructorHandler ()
		{
			// Created on first use.
			if (cb_postXWalkViewInternalContextActivityConstructor == null)
				cb_postXWalkViewInternalContextActivityConstructor = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PostXWalkViewInternalContextActivityConstructor);
			return cb_postXWalkViewInternalContextActivityConstructor;
		}

		/// <summary>
		/// Bridge for Java calling this method on a managed subclass.
		/// </summary>
		static void n_PostXWalkViewInternalContextActivityConstructor (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the virtual method so an override executes.
			__this.PostXWalkViewInternalContextActivityConstructor ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for postXWalkViewInternalContextActivityConstructor.
		/// </summary>
		static IntPtr id_postXWalkViewInternalContextActivityConstructor;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='postXWalkViewInternalContextActivityConstructor' and count(parameter)=0]"
		[Register ("postXWalkViewInternalContextActivityConstructor", "()V", "GetPostXWalkViewInternalContextActivityConstructorHandler")]
		public virtual unsafe void PostXWalkViewInternalContextActivityConstructor ()
		{
			// Resolved once.
			if (id_postXWalkViewInternalContextActivityConstructor == IntPtr.Zero)
				id_postXWalkViewInternalContextActivityConstructor = JNIEnv.GetMethodID (class_ref, "postXWalkViewInternalContextActivityConstructor", "()V");
			// Virtual for the exact type, nonvirtual for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_postXWalkViewInternalContextActivityConstructor);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "postXWalkViewInternalContextActivityConstructor", "()V"));
		}

		/// <summary>
		/// Delegate cache for the postXWalkViewInternalContextAttributeSetConstructor callback.
		/// </summary>
		static Delegate cb_postXWalkViewInternalContextAttributeSetConstructor;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from the matching Register attribute.
		/// </summary>
		static Delegate GetPostXWalkViewInternalContextAttributeSetConstructorHandler ()
		{
			// Built on first request.
			if (cb_postXWalkViewInternalContextAttributeSetConstructor == null)
				cb_postXWalkViewInternalContextAttributeSetConstructor = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PostXWalkViewInternalContextAttributeSetConstructor);
			return cb_postXWalkViewInternalContextAttributeSetConstructor;
		}

		/// <summary>
		/// Bridge for Java calling this method on a managed subclass.
		/// </summary>
		static void n_PostXWalkViewInternalContextAttributeSetConstructor (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method.
			__this.PostXWalkViewInternalContextAttributeSetConstructor ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for postXWalkViewInternalContextAttributeSetConstructor.
		/// </summary>
		static IntPtr id_postXWalkViewInternalContextAttributeSetConstructor;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='postXWalkViewInternalContextAttributeSetConstructor' and count(parameter)=0]"
		[Register ("postXWalkViewInternalContextAttributeSetConstructor", "()V", "GetPostXWalkViewInternalContextAttributeSetConstructorHandler")]
		public virtual unsafe void PostXWalkViewInternalContextAttributeSetConstructor ()
		{
			// Looked up on first use.
			if (id_postXWalkViewInternalContextAttributeSetConstructor == IntPtr.Zero)
				id_postXWalkViewInternalContextAttributeSetConstructor = JNIEnv.GetMethodID (class_ref, "postXWalkViewInternalContextAttributeSetConstructor", "()V");
			// Dispatch is chosen by ThresholdType.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_postXWalkViewInternalContextAttributeSetConstructor);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "postXWalkViewInternalContextAttributeSetConstructor", "()V"));
		}

		/// <summary>
		/// Delegate cache for the postXWalkViewInternalContextConstructor callback.
		/// </summary>
		static Delegate cb_postXWalkViewInternalContextConstructor;
#pragma warning disable 0169
		/// <summary>
		/// Named in the matching method's Register attribute.
		/// </summary>
		static Delegate GetPostXWalkViewInternalContextConstructorHandler ()
		{
			// Created once.
			if (cb_postXWalkViewInternalContextConstructor == null)
				cb_postXWalkViewInternalContextConstructor = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PostXWalkViewInternalContextConstructor);
			return cb_postXWalkViewInternalContextConstructor;
		}

		/// <summary>
		/// Bridge for Java calling this method on a managed subclass.
		/// </summary>
		static void n_PostXWalkViewInternalContextConstructor (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the virtual method.
			__this.PostXWalkViewInternalContextConstructor ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for postXWalkViewInternalContextConstructor.
		/// </summary>
		static IntPtr id_postXWalkViewInternalContextConstructor;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='postXWalkViewInternalContextConstructor' and count(parameter)=0]"
		[Register ("postXWalkViewInternalContextConstructor", "()V", "GetPostXWalkViewInternalContextConstructorHandler")]
		public virtual unsafe void PostXWalkViewInternalContextConstructor ()
		{
			// Resolved on the first call.
			if (id_postXWalkViewInternalContextConstructor == IntPtr.Zero)
				id_postXWalkViewInternalContextConstructor = JNIEnv.GetMethodID (class_ref, "postXWalkViewInternalContextConstructor", "()V");
			// Virtual for a plain instance, nonvirtual for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_postXWalkViewInternalContextConstructor);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "postXWalkViewInternalContextConstructor", "()V"));
		}

		/// <summary>
		/// Delegate cache for reload callbacks.
		/// </summary>
		static Delegate cb_reload_I;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from Reload's Register attribute.
		/// </summary>
		static Delegate GetReload_IHandler ()
		{
			// The int parameter matches "(I)V".
			if (cb_reload_I == null)
				cb_reload_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Reload_I);
			return cb_reload_I;
		}

		/// <summary>
		/// Bridge for Java calling reload on a managed subclass; the mode arrives as a plain int.
		/// </summary>
		static void n_Reload_I (IntPtr jnienv, IntPtr native__this, int mode)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the mode unchanged to the virtual method.
			__this.Reload (mode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for reload.
		/// </summary>
		static IntPtr id_reload_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='reload' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("reload", "(I)V", "GetReload_IHandler")]
		public virtual unsafe void Reload (int mode)
		{
			// Looked up once.
			if (id_reload_I == IntPtr.Zero)
				id_reload_I = JNIEnv.GetMethodID (class_ref, "reload", "(I)V");
			// One slot for the mode; the class's constants ReloadNormal (0) and ReloadIgnoreCache
			// (1) are the named values for it. Reload(ReloadIgnoreCache), for example, puts 1 in
			// this slot. Other ints are passed through unchecked.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (mode);
			// Virtual or nonvirtual dispatch per ThresholdType.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_reload_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reload", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate cache for removeJavascriptInterface callbacks.
		/// </summary>
		static Delegate cb_removeJavascriptInterface_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in RemoveJavascriptInterface's Register attribute.
		/// </summary>
		static Delegate GetRemoveJavascriptInterface_Ljava_lang_String_Handler ()
		{
			// Built on first use.
			if (cb_removeJavascriptInterface_Ljava_lang_String_ == null)
				cb_removeJavascriptInterface_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveJavascriptInterface_Ljava_lang_String_);
			return cb_removeJavascriptInterface_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for Java calling removeJavascriptInterface on a managed subclass.
		/// </summary>
		static void n_RemoveJavascriptInterface_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the borrowed name text.
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// Forwards the name to the virtual method.
			__this.RemoveJavascriptInterface (name);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for removeJavascriptInterface.
		/// </summary>
		static IntPtr id_removeJavascriptInterface_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='removeJavascriptInterface' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeJavascriptInterface", "(Ljava/lang/String;)V", "GetRemoveJavascriptInterface_Ljava_lang_String_Handler")]
		public virtual unsafe void RemoveJavascriptInterface (string name)
		{
			// Resolved once.
			if (id_removeJavascriptInterface_Ljava_lang_String_ == IntPtr.Zero)
				id_removeJavascriptInterface_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeJavascriptInterface", "(Ljava/lang/String;)V");
			// Local reference for the name, which should match a name given earlier to
			// AddJavascriptInterface.
			IntPtr native_name = JNIEnv.NewString (name);
			// The finally frees the name reference even if the call throws.
			try {
				// One slot for the name.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				// Virtual for the exact type, nonvirtual for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_removeJavascriptInterface_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeJavascriptInterface", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the name's local reference.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Delegate cache for restoreState callbacks.
		/// </summary>
		static Delegate cb_restoreState_Landroid_os_Bundle_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from RestoreState's Register attribute.
		/// </summary>
		static Delegate GetRestoreState_Landroid_os_Bundle_Handler ()
		{
			// A Func returning bool, matching "(Landroid/os/Bundle;)Z".
			if (cb_restoreState_Landroid_os_Bundle_ == null)
				cb_restoreState_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RestoreState_Landroid_os_Bundle_);
			return cb_restoreState_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Bridge for Java calling restoreState on a managed subclass.
		/// </summary>
		static bool n_RestoreState_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inState)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed Bundle handle; null gives null.
			global::Android.OS.Bundle inState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_inState, JniHandleOwnership.DoNotTransfer);
			// Returns the override's bool to Java.
			return __this.RestoreState (inState);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for restoreState.
		/// </summary>
		static IntPtr id_restoreState_Landroid_os_Bundle_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='restoreState' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("restoreState", "(Landroid/os/Bundle;)Z", "GetRestoreState_Landroid_os_Bundle_Handler")]
		public virtual unsafe bool RestoreState (global::Android.OS.Bundle inState)
		{
			// Looked up on the first call.
			if (id_restoreState_Landroid_os_Bundle_ == IntPtr.Zero)
				id_restoreState_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "restoreState", "(Landroid/os/Bundle;)Z");
			// One slot for the Bundle, passed by its existing handle, so no cleanup follows.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (inState);
			// Collects the result from either branch.
			bool __ret;
			// Boolean call, virtual or nonvirtual depending on the runtime type.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_restoreState_Landroid_os_Bundle_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "restoreState", "(Landroid/os/Bundle;)Z"), __args);
			// Returns Java's boolean as is.
			return __ret;
		}

		/// <summary>
		/// Delegate cache for resumeTimers callbacks.
		/// </summary>
		static Delegate cb_resumeTimers;
#pragma warning disable 0169
		/// <summary>
		/// Named in ResumeTimers' Register attribute.
		/// </summary>
		static Delegate GetResumeTimersHandler ()
		{
			// Created once.
			if (cb_resumeTimers == null)
				cb_resumeTimers = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResumeTimers);
			return cb_resumeTimers;
		}

		/// <summary>
		/// Bridge for Java calling resumeTimers on a managed subclass.
		/// </summary>
		static void n_ResumeTimers (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the virtual method.
			__this.ResumeTimers ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for resumeTimers, separate from pauseTimers' ID.
		/// </summary>
		static IntPtr id_resumeTimers;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='resumeTimers' and count(parameter)=0]"
		[Register ("resumeTimers", "()V", "GetResumeTimersHandler")]
		public virtual unsafe void ResumeTimers ()
		{
			// Resolved on first use.
			if (id_resumeTimers == IntPtr.Zero)
				id_resumeTimers = JNIEnv.GetMethodID (class_ref, "resumeTimers", "()V");
			// Dispatch follows the ThresholdType comparison.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_resumeTimers);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resumeTimers", "()V"));
		}

		/// <summary>
		/// Delegate cache for saveState callbacks.
		/// </summary>
		static Delegate cb_saveState_Landroid_os_Bundle_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from SaveState's Register attribute.
		/// </summary>
		static Delegate GetSaveState_Landroid_os_Bundle_Handler ()
		{
			// A Func returning bool for the "Z" result.
			if (cb_saveState_Landroid_os_Bundle_ == null)
				cb_saveState_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SaveState_Landroid_os_Bundle_);
			return cb_saveState_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Bridge for Java calling saveState on a managed subclass.
		/// </summary>
		static bool n_SaveState_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_outState)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Bundle that state is written into; the caller keeps its reference.
			global::Android.OS.Bundle outState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_outState, JniHandleOwnership.DoNotTransfer);
			// Returns the override's bool.
			return __this.SaveState (outState);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for saveState.
		/// </summary>
		static IntPtr id_saveState_Landroid_os_Bundle_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='saveState' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("saveState", "(Landroid/os/Bundle;)Z", "GetSaveState_Landroid_os_Bundle_Handler")]
		public virtual unsafe bool SaveState (global::Android.OS.Bundle outState)
		{
			// Looked up once.
			if (id_saveState_Landroid_os_Bundle_ == IntPtr.Zero)
				id_saveState_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "saveState", "(Landroid/os/Bundle;)Z");
			// One slot for the Bundle. Java writes into that same object, so the caller's Bundle
			// sees the changes after the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (outState);
			// Holds the boolean from either branch.
			bool __ret;
			// Virtual for a plain XWalkView, nonvirtual for subclasses.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_saveState_Landroid_os_Bundle_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveState", "(Landroid/os/Bundle;)Z"), __args);
			// Returns the boolean Java produced.
			return __ret;
		}

		/// <summary>
		/// Delegate cache for setAcceptLanguages callbacks.
		/// </summary>
		static Delegate cb_setAcceptLanguages_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in SetAcceptLanguages' Register attribute.
		/// </summary>
		static Delegate GetSetAcceptLanguages_Ljava_lang_String_Handler ()
		{
			// Built on first use.
			if (cb_setAcceptLanguages_Ljava_lang_String_ == null)
				cb_setAcceptLanguages_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAcceptLanguages_Ljava_lang_String_);
			return cb_setAcceptLanguages_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for Java calling setAcceptLanguages on a managed subclass.
		/// </summary>
		static void n_SetAcceptLanguages_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_acceptLanguages)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the borrowed string.
			string acceptLanguages = JNIEnv.GetString (native_acceptLanguages, JniHandleOwnership.DoNotTransfer);
			// Forwards it to the virtual method.
			__this.SetAcceptLanguages (acceptLanguages);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setAcceptLanguages.
		/// </summary>
		static IntPtr id_setAcceptLanguages_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='setAcceptLanguages' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAcceptLanguages", "(Ljava/lang/String;)V", "GetSetAcceptLanguages_Ljava_lang_String_Handler")]
		public virtual unsafe void SetAcceptLanguages (string acceptLanguages)
		{
			// Resolved once.
			if (id_setAcceptLanguages_Ljava_lang_String_ == IntPtr.Zero)
				id_setAcceptLanguages_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAcceptLanguages", "(Ljava/lang/String;)V");
			// Local reference for the string; null becomes a null handle.
			IntPtr native_acceptLanguages = JNIEnv.NewString (acceptLanguages);
			// The finally frees the reference whatever the call does.
			try {
				// One slot for the string.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_acceptLanguages);
				// Dispatch is chosen by ThresholdType.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setAcceptLanguages_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAcceptLanguages", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the string's local reference.
				JNIEnv.DeleteLocalRef (native_acceptLanguages);
			}
		}

		/// <summary>
		/// Delegate cache for setDownloadListener callbacks.
		/// </summary>
		static Delegate cb_setDownloadListener_Lorg_xwalk_core_XWalkDownloadListener_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from SetDownloadListener's Register attribute.
		/// </summary>
		static Delegate GetSetDownloadListener_Lorg_xwalk_core_XWalkDownloadListener_Handler ()
		{
			// Created on first use.
			if (cb_setDownloadListener_Lorg_xwalk_core_XWalkDownloadListener_ == null)
				cb_setDownloadListener_Lorg_xwalk_core_XWalkDownloadListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDownloadListener_Lorg_xwalk_core_XWalkDownloadListener_);
			return cb_setDownloadListener_Lorg_xwalk_core_XWalkDownloadListener_;
		}

		/// <summary>
		/// Bridge for Java calling setDownloadListener on a managed subclass.
		/// </summary>
		static void n_SetDownloadListener_Lorg_xwalk_core_XWalkDownloadListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed listener handle as XWalkDownloadListener.
			global::Org.Xwalk.Core.XWalkDownloadListener listener = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkDownloadListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Forwards the listener to the virtual method.
			__this.SetDownloadListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setDownloadListener.
		/// </summary>
		static IntPtr id_setDownloadListener_Lorg_xwalk_core_XWalkDownloadListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='setDownloadListener' and count(parameter)=1 and parameter[1][@type='org.xwalk.core.XWalkDownloadListener']]"
		[Register ("setDownloadListener", "(Lorg/xwalk/core/XWalkDownloadListener;)V", "GetSetDownloadListener_Lorg_xwalk_core_XWalkDownloadListener_Handler")]
		public virtual unsafe void SetDownloadListener (global::Org.Xwalk.Core.XWalkDownloadListener listener)
		{
			// Looked up on first use.
			if (id_setDownloadListener_Lorg_xwalk_core_XWalkDownloadListener_ == IntPtr.Zero)
				id_setDownloadListener_Lorg_xwalk_core_XWalkDownloadListener_ = JNIEnv.GetMethodID (class_ref, "setDownloadListener", "(Lorg/xwalk/core/XWalkDownloadListener;)V");
			// One slot for the listener, passed by its existing handle; a null listener passes as
			// null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener);
			// Virtual for the exact type, nonvirtual for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setDownloadListener_Lorg_xwalk_core_XWalkDownloadListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDownloadListener", "(Lorg/xwalk/core/XWalkDownloadListener;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for setFindListener callbacks.
		/// </summary>
		static Delegate cb_setFindListener_Lorg_xwalk_core_XWalkFindListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in SetFindListener's Register attribute.
		/// </summary>
		static Delegate GetSetFindListener_Lorg_xwalk_core_XWalkFindListener_Handler ()
		{
			// Built once.
			if (cb_setFindListener_Lorg_xwalk_core_XWalkFindListener_ == null)
				cb_setFindListener_Lorg_xwalk_core_XWalkFindListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFindListener_Lorg_xwalk_core_XWalkFindListener_);
			return cb_setFindListener_Lorg_xwalk_core_XWalkFindListener_;
		}

		/// <summary>
		/// Bridge for Java calling setFindListener on a managed subclass.
		/// </summary>
		static void n_SetFindListener_Lorg_xwalk_core_XWalkFindListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed handle as XWalkFindListener.
			global::Org.Xwalk.Core.XWalkFindListener listener = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkFindListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Forwards the listener to the virtual method.
			__this.SetFindListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setFindListener.
		/// </summary>
		static IntPtr id_setFindListener_Lorg_xwalk_core_XWalkFindListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='setFindListener' and count(parameter)=1 and parameter[1][@type='org.xwalk.core.XWalkFindListener']]"
		[Register ("setFindListener", "(Lorg/xwalk/core/XWalkFindListener;)V", "GetSetFindListener_Lorg_xwalk_core_XWalkFindListener_Handler")]
		public virtual unsafe void SetFindListener (global::Org.Xwalk.Core.XWalkFindListener listener)
		{
			// Resolved on the first call.
			if (id_setFindListener_Lorg_xwalk_core_XWalkFindListener_ == IntPtr.Zero)
				id_setFindListener_Lorg_xwalk_core_XWalkFindListener_ = JNIEnv.GetMethodID (class_ref, "setFindListener", "(Lorg/xwalk/core/XWalkFindListener;)V");
			// One slot for the listener; no reference is created, so there is no finally block.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener);
			// The ThresholdType comparison picks the dispatch form.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setFindListener_Lorg_xwalk_core_XWalkFindListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFindListener", "(Lorg/xwalk/core/XWalkFindListener;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for setInitialScale callbacks.
		/// </summary>
		static Delegate cb_setInitialScale_I;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from SetInitialScale's Register attribute.
		/// </summary>
		static Delegate GetSetInitialScale_IHandler ()
		{
			// The int parameter matches "(I)V".
			if (cb_setInitialScale_I == null)
				cb_setInitialScale_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetInitialScale_I);
			return cb_setInitialScale_I;
		}

		/// <summary>
		/// Bridge for Java calling setInitialScale on a managed subclass.
		/// </summary>
		static void n_SetInitialScale_I (IntPtr jnienv, IntPtr native__this, int scaleInPercent)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the percentage unchanged.
			__this.SetInitialScale (scaleInPercent);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setInitialScale.
		/// </summary>
		static IntPtr id_setInitialScale_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='setInitialScale' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setInitialScale", "(I)V", "GetSetInitialScale_IHandler")]
		public virtual unsafe void SetInitialScale (int scaleInPercent)
		{
			// Looked up once.
			if (id_setInitialScale_I == IntPtr.Zero)
				id_setInitialScale_I = JNIEnv.GetMethodID (class_ref, "setInitialScale", "(I)V");
			// One slot for the scale in percent; SetInitialScale(150), for instance, passes 150 as
			// is, with no range check on this side.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (scaleInPercent);
			// Virtual or nonvirtual dispatch per ThresholdType.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setInitialScale_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInitialScale", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate cache for setNetworkAvailable callbacks.
		/// </summary>
		static Delegate cb_setNetworkAvailable_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in SetNetworkAvailable's Register attribute.
		/// </summary>
		static Delegate GetSetNetworkAvailable_ZHandler ()
		{
			// The bool parameter matches "(Z)V".
			if (cb_setNetworkAvailable_Z == null)
				cb_setNetworkAvailable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetNetworkAvailable_Z);
			return cb_setNetworkAvailable_Z;
		}

		/// <summary>
		/// Bridge for Java calling setNetworkAvailable on a managed subclass.
		/// </summary>
		static void n_SetNetworkAvailable_Z (IntPtr jnienv, IntPtr native__this, bool networkUp)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the flag unchanged.
			__this.SetNetworkAvailable (networkUp);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setNetworkAvailable.
		/// </summary>
		static IntPtr id_setNetworkAvailable_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='setNetworkAvailable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setNetworkAvailable", "(Z)V", "GetSetNetworkAvailable_ZHandler")]
		public virtual unsafe void SetNetworkAvailable (bool networkUp)
		{
			// Resolved on first use.
			if (id_setNetworkAvailable_Z == IntPtr.Zero)
				id_setNetworkAvailable_Z = JNIEnv.GetMethodID (class_ref, "setNetworkAvailable", "(Z)V");
			// One slot for the flag; primitives need no cleanup.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (networkUp);
			// Virtual for a plain instance, nonvirtual for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setNetworkAvailable_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNetworkAvailable", "(Z)V"), __args);
		}

		/// <summary>
		/// Delegate cache for setOriginAccessWhitelist callbacks.
		/// </summary>
		static Delegate cb_setOriginAccessWhitelist_Ljava_lang_String_arrayLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from SetOriginAccessWhitelist's Register attribute.
		/// </summary>
		static Delegate GetSetOriginAccessWhitelist_Ljava_lang_String_arrayLjava_lang_String_Handler ()
		{
			// The delegate takes the URL handle and the String[] handle.
			if (cb_setOriginAccessWhitelist_Ljava_lang_String_arrayLjava_lang_String_ == null)
				cb_setOriginAccessWhitelist_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOriginAccessWhitelist_Ljava_lang_String_arrayLjava_lang_String_);
			return cb_setOriginAccessWhitelist_Ljava_lang_String_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Bridge for Java calling setOriginAccessWhitelist on a managed subclass. The array is
		/// copied in both directions around the managed call.
		/// </summary>
		static void n_SetOriginAccessWhitelist_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_patterns)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the borrowed URL text.
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java String[] into a new managed string[]; a null handle gives
			// null.
			string[] patterns = (string[]) JNIEnv.GetArray (native_patterns, JniHandleOwnership.DoNotTransfer, typeof (string));
			// Calls the virtual method with the managed copy, which the override may change.
			__this.SetOriginAccessWhitelist (url, patterns);
			// Copies the managed elements back into the Java array so Java sees any edits the
			// override made; skipped when there is no array.
			if (patterns != null)
				JNIEnv.CopyArray (patterns, native_patterns);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setOriginAccessWhitelist.
		/// </summary>
		static IntPtr id_setOriginAccessWhitelist_Ljava_lang_String_arrayLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='setOriginAccessWhitelist' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String[]']]"
		[Register ("setOriginAccessWhitelist", "(Ljava/lang/String;[Ljava/lang/String;)V", "GetSetOriginAccessWhitelist_Ljava_lang_String_arrayLjava_lang_String_Handler")]
		public virtual unsafe void SetOriginAccessWhitelist (string url, string[] patterns)
		{
			// Looked up once.
			if (id_setOriginAccessWhitelist_Ljava_lang_String_arrayLjava_lang_String_ == IntPtr.Zero)
				id_setOriginAccessWhitelist_Ljava_lang_String_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setOriginAccessWhitelist", "(Ljava/lang/String;[Ljava/lang/String;)V");
			// Local reference for the URL.
			IntPtr native_url = JNIEnv.NewString (url);
			// NewArray builds a Java String[] holding copies of the patterns.
			IntPtr native_patterns = JNIEnv.NewArray (patterns);
			// The finally frees the references and copies the array back.
			try {
				// Two slots: URL, then pattern array.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_url);
				__args [1] = new JValue (native_patterns);
				// Virtual for the exact type, nonvirtual for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setOriginAccessWhitelist_Ljava_lang_String_arrayLjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOriginAccessWhitelist", "(Ljava/lang/String;[Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the URL reference.
				JNIEnv.DeleteLocalRef (native_url);
				// The array work is done only for a non-null patterns argument.
				if (patterns != null) {
					// Copies the Java array's elements back into the caller's managed array, so
					// changes Java made to the elements show up in patterns.
					JNIEnv.CopyArray (native_patterns, patterns);
					// Frees the array's local reference after the copy-back, since the copy needs
					// the array to still be valid.
					JNIEnv.DeleteLocalRef (native_patterns);
				}
			}
		}

		/// <summary>
		/// Delegate cache for setResourceClient callbacks.
		/// </summary>
		static Delegate cb_setResourceClient_Lorg_xwalk_core_XWalkResourceClient_;
#pragma warning disable 0169
		/// <summary>
		/// Named in SetResourceClient's Register attribute.
		/// </summary>
		static Delegate GetSetResourceClient_Lorg_xwalk_core_XWalkResourceClient_Handler ()
		{
			// Created on first use.
			if (cb_setResourceClient_Lorg_xwalk_core_XWalkResourceClient_ == null)
				cb_setResourceClient_Lorg_xwalk_core_XWalkResourceClient_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetResourceClient_Lorg_xwalk_core_XWalkResourceClient_);
			return cb_setResourceClient_Lorg_xwalk_core_XWalkResourceClient_;
		}

		/// <summary>
		/// Bridge for Java calling setResourceClient on a managed subclass.
		/// </summary>
		static void n_SetResourceClient_Lorg_xwalk_core_XWalkResourceClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_client)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed handle as XWalkResourceClient.
			global::Org.Xwalk.Core.XWalkResourceClient client = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkResourceClient> (native_client, JniHandleOwnership.DoNotTransfer);
			// Forwards the client to the virtual method.
			__this.SetResourceClient (client);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setResourceClient.
		/// </summary>
		static IntPtr id_setResourceClient_Lorg_xwalk_core_XWalkResourceClient_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='setResourceClient' and count(parameter)=1 and parameter[1][@type='org.xwalk.core.XWalkResourceClient']]"
		[Register ("setResourceClient", "(Lorg/xwalk/core/XWalkResourceClient;)V", "GetSetResourceClient_Lorg_xwalk_core_XWalkResourceClient_Handler")]
		public virtual unsafe void SetResourceClient (global::Org.Xwalk.Core.XWalkResourceClient client)
		{
			// Resolved once.
			if (id_setResourceClient_Lorg_xwalk_core_XWalkResourceClient_ == IntPtr.Zero)
				id_setResourceClient_Lorg_xwalk_core_XWalkResourceClient_ = JNIEnv.GetMethodID (class_ref, "setResourceClient", "(Lorg/xwalk/core/XWalkResourceClient;)V");
			// One slot for the client, passed by its existing handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (client);
			// The ThresholdType comparison picks virtual or nonvirtual dispatch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setResourceClient_Lorg_xwalk_core_XWalkResourceClient_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setResourceClient", "(Lorg/xwalk/core/XWalkResourceClient;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for setSurfaceViewVisibility callbacks.
		/// </summary>
		static Delegate cb_setSurfaceViewVisibility_I;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from SetSurfaceViewVisibility's Register attribute.
		/// </summary>
		static Delegate GetSetSurfaceViewVisibility_IHandler ()
		{
			// The int parameter matches "(I)V".
			if (cb_setSurfaceViewVisibility_I == null)
				cb_setSurfaceViewVisibility_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSurfaceViewVisibility_I);
			return cb_setSurfaceViewVisibility_I;
		}

		/// <summary>
		/// Bridge for Java calling setSurfaceViewVisibility on a managed subclass.
		/// </summary>
		static void n_SetSurfaceViewVisibility_I (IntPtr jnienv, IntPtr native__this, int visibility)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the visibility value unchanged.
			__this.SetSurfaceViewVisibility (visibility);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setSurfaceViewVisibility.
		/// </summary>
		static IntPtr id_setSurfaceViewVisibility_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='setSurfaceViewVisibility' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setSurfaceViewVisibility", "(I)V", "GetSetSurfaceViewVisibility_IHandler")]
		public virtual unsafe void SetSurfaceViewVisibility (int visibility)
		{
			// Looked up on first use.
			if (id_setSurfaceViewVisibility_I == IntPtr.Zero)
				id_setSurfaceViewVisibility_I = JNIEnv.GetMethodID (class_ref, "setSurfaceViewVisibility", "(I)V");
			// One slot for the int; it is passed through without validation.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (visibility);
			// Virtual for the exact type, nonvirtual for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setSurfaceViewVisibility_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSurfaceViewVisibility", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate cache for setUIClient callbacks.
		/// </summary>
		static Delegate cb_setUIClient_Lorg_xwalk_core_XWalkUIClient_;
#pragma warning disable 0169
		/// <summary>
		/// Named in SetUIClient's Register attribute.
		/// </summary>
		static Delegate GetSetUIClient_Lorg_xwalk_core_XWalkUIClient_Handler ()
		{
			// Built once.
			if (cb_setUIClient_Lorg_xwalk_core_XWalkUIClient_ == null)
				cb_setUIClient_Lorg_xwalk_core_XWalkUIClient_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUIClient_Lorg_xwalk_core_XWalkUIClient_);
			return cb_setUIClient_Lorg_xwalk_core_XWalkUIClient_;
		}

		/// <summary>
		/// Bridge for Java calling setUIClient on a managed subclass.
		/// </summary>
		static void n_SetUIClient_Lorg_xwalk_core_XWalkUIClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_client)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed handle as XWalkUIClient.
			global::Org.Xwalk.Core.XWalkUIClient client = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkUIClient> (native_client, JniHandleOwnership.DoNotTransfer);
			// Forwards the client to the virtual method.
			__this.SetUIClient (client);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setUIClient.
		/// </summary>
		static IntPtr id_setUIClient_Lorg_xwalk_core_XWalkUIClient_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='setUIClient' and count(parameter)=1 and parameter[1][@type='org.xwalk.core.XWalkUIClient']]"
		[Register ("setUIClient", "(Lorg/xwalk/core/XWalkUIClient;)V", "GetSetUIClient_Lorg_xwalk_core_XWalkUIClient_Handler")]
		public virtual unsafe void SetUIClient (global::Org.Xwalk.Core.XWalkUIClient client)
		{
			// Resolved on the first call.
			if (id_setUIClient_Lorg_xwalk_core_XWalkUIClient_ == IntPtr.Zero)
				id_setUIClient_Lorg_xwalk_core_XWalkUIClient_ = JNIEnv.GetMethodID (class_ref, "setUIClient", "(Lorg/xwalk/core/XWalkUIClient;)V");
			// One slot for the client; no local reference is created.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (client);
			// Dispatch follows ThresholdType.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setUIClient_Lorg_xwalk_core_XWalkUIClient_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUIClient", "(Lorg/xwalk/core/XWalkUIClient;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for setXWalkViewInternalVisibility callbacks.
		/// </summary>
		static Delegate cb_setXWalkViewInternalVisibility_I;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from SetXWalkViewInternalVisibility's Register attribute.
		/// </summary>
		static Delegate GetSetXWalkViewInternalVisibility_IHandler ()
		{
			// The int parameter matches "(I)V".
			if (cb_setXWalkViewInternalVisibility_I == null)
				cb_setXWalkViewInternalVisibility_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetXWalkViewInternalVisibility_I);
			return cb_setXWalkViewInternalVisibility_I;
		}

		/// <summary>
		/// Bridge for Java calling setXWalkViewInternalVisibility on a managed subclass.
		/// </summary>
		static void n_SetXWalkViewInternalVisibility_I (IntPtr jnienv, IntPtr native__this, int visibility)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the value unchanged.
			__this.SetXWalkViewInternalVisibility (visibility);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setXWalkViewInternalVisibility, distinct from setSurfaceViewVisibility's
		/// ID.
		/// </summary>
		static IntPtr id_setXWalkViewInternalVisibility_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='setXWalkViewInternalVisibility' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setXWalkViewInternalVisibility", "(I)V", "GetSetXWalkViewInternalVisibility_IHandler")]
		public virtual unsafe void SetXWalkViewInternalVisibility (int visibility)
		{
			// Looked up once.
			if (id_setXWalkViewInternalVisibility_I == IntPtr.Zero)
				id_setXWalkViewInternalVisibility_I = JNIEnv.GetMethodID (class_ref, "setXWalkViewInternalVisibility", "(I)V");
			// One slot for the int value.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (visibility);
			// Virtual for a plain instance, nonvirtual for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setXWalkViewInternalVisibility_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setXWalkViewInternalVisibility", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate cache for setZOrderOnTop callbacks.
		/// </summary>
		static Delegate cb_setZOrderOnTop_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in SetZOrderOnTop's Register attribute.
		/// </summary>
		static Delegate GetSetZOrderOnTop_ZHandler ()
		{
			// The bool parameter matches "(Z)V".
			if (cb_setZOrderOnTop_Z == null)
				cb_setZOrderOnTop_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetZOrderOnTop_Z);
			return cb_setZOrderOnTop_Z;
		}

		/// <summary>
		/// Bridge for Java calling setZOrderOnTop on a managed subclass.
		/// </summary>
		static void n_SetZOrderOnTop_Z (IntPtr jnienv, IntPtr native__this, bool onTop)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the flag unchanged.
			__this.SetZOrderOnTop (onTop);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setZOrderOnTop.
		/// </summary>
		static IntPtr id_setZOrderOnTop_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='setZOrderOnTop' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setZOrderOnTop", "(Z)V", "GetSetZOrderOnTop_ZHandler")]
		public virtual unsafe void SetZOrderOnTop (bool onTop)
		{
			// Resolved on first use.
			if (id_setZOrderOnTop_Z == IntPtr.Zero)
				id_setZOrderOnTop_Z = JNIEnv.GetMethodID (class_ref, "setZOrderOnTop", "(Z)V");
			// One slot for the flag.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (onTop);
			// The ThresholdType comparison picks the dispatch form.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setZOrderOnTop_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZOrderOnTop", "(Z)V"), __args);
		}

		/// <summary>
		/// Delegate cache for startActivityForResult callbacks.
		/// </summary>
		static Delegate cb_startActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from StartActivityForResult's Register attribute.
		/// </summary>
		static Delegate GetStartActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_Handler ()
		{
			// The delegate takes an Intent handle, an int and a Bundle handle, matching the Java
			// signature.
			if (cb_startActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_ == null)
				cb_startActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_StartActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_);
			return cb_startActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_;
		}

		/// <summary>
		/// Bridge for Java calling startActivityForResult on a managed subclass.
		/// </summary>
		static void n_StartActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent, int requestCode, IntPtr native_options)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed Intent handle.
			global::Android.Content.Intent intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed options Bundle; a null handle gives null.
			global::Android.OS.Bundle options = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_options, JniHandleOwnership.DoNotTransfer);
			// Forwards the three values to the virtual method.
			__this.StartActivityForResult (intent, requestCode, options);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for startActivityForResult.
		/// </summary>
		static IntPtr id_startActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='startActivityForResult' and count(parameter)=3 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='int'] and parameter[3][@type='android.os.Bundle']]"
		[Obsolete ("deprecated")]
		[Register ("startActivityForResult", "(Landroid/content/Intent;ILandroid/os/Bundle;)V", "GetStartActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_Handler")]
		public virtual unsafe void StartActivityForResult (global::Android.Content.Intent intent, int requestCode, global::Android.OS.Bundle options)
		{
			// Looked up once.
			if (id_startActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_ == IntPtr.Zero)
				id_startActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "startActivityForResult", "(Landroid/content/Intent;ILandroid/os/Bundle;)V");
			// Three slots: Intent, request code, options. The objects go by their existing handles
			// and the int by value, so nothing needs releasing.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (intent);
			__args [1] = new JValue (requestCode);
			__args [2] = new JValue (options);
			// Virtual for the exact type, nonvirtual for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_startActivityForResult_Landroid_content_Intent_ILandroid_os_Bundle_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startActivityForResult", "(Landroid/content/Intent;ILandroid/os/Bundle;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for stopLoading callbacks.
		/// </summary>
		static Delegate cb_stopLoading;
#pragma warning disable 0169
		/// <summary>
		/// Named in StopLoading's Register attribute.
		/// </summary>
		static Delegate GetStopLoadingHandler ()
		{
			// Created once.
			if (cb_stopLoading == null)
				cb_stopLoading = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopLoading);
			return cb_stopLoading;
		}

		/// <summary>
		/// Bridge for Java calling stopLoading on a managed subclass.
		/// </summary>
		static void n_StopLoading (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the virtual method.
			__this.StopLoading ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for stopLoading.
		/// </summary>
		static IntPtr id_stopLoading;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='stopLoading' and count(parameter)=0]"
		[Register ("stopLoading", "()V", "GetStopLoadingHandler")]
		public virtual unsafe void StopLoading ()
		{
			// Resolved on first use.
			if (id_stopLoading == IntPtr.Zero)
				id_stopLoading = JNIEnv.GetMethodID (class_ref, "stopLoading", "()V");
			// Dispatch is chosen by ThresholdType.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_stopLoading);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopLoading", "()V"));
		}

		/// <summary>
		/// Delegate cache for zoomBy callbacks.
		/// </summary>
		static Delegate cb_zoomBy_F;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from ZoomBy's Register attribute.
		/// </summary>
		static Delegate GetZoomBy_FHandler ()
		{
			// The float parameter matches "(F)V".
			if (cb_zoomBy_F == null)
				cb_zoomBy_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_ZoomBy_F);
			return cb_zoomBy_F;
		}

		/// <summary>
		/// Bridge for Java calling zoomBy on a managed subclass; the factor arrives as a float.
		/// </summary>
		static void n_ZoomBy_F (IntPtr jnienv, IntPtr native__this, float factor)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the factor unchanged.
			__this.ZoomBy (factor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for zoomBy.
		/// </summary>
		static IntPtr id_zoomBy_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='zoomBy' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("zoomBy", "(F)V", "GetZoomBy_FHandler")]
		public virtual unsafe void ZoomBy (float factor)
		{
			// Looked up once.
			if (id_zoomBy_F == IntPtr.Zero)
				id_zoomBy_F = JNIEnv.GetMethodID (class_ref, "zoomBy", "(F)V");
			// One slot for the float factor. ZoomBy(1.5f), for example, sends 1.5 as is; no range
			// is enforced on this side.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (factor);
			// Virtual for a plain instance, nonvirtual for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_zoomBy_F, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "zoomBy", "(F)V"), __args);
		}

		/// <summary>
		/// Delegate cache for zoomIn callbacks.
		/// </summary>
		static Delegate cb_zoomIn;
#pragma warning disable 0169
		/// <summary>
		/// Named in ZoomIn's Register attribute.
		/// </summary>
		static Delegate GetZoomInHandler ()
		{
			// A Func returning bool, since zoomIn reports a boolean.
			if (cb_zoomIn == null)
				cb_zoomIn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ZoomIn);
			return cb_zoomIn;
		}

		/// <summary>
		/// Bridge for Java calling zoomIn on a managed subclass; the override's bool is returned.
		/// </summary>
		static bool n_ZoomIn (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the virtual method's result straight back.
			return __this.ZoomIn ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for zoomIn, separate from canZoomIn's.
		/// </summary>
		static IntPtr id_zoomIn;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='zoomIn' and count(parameter)=0]"
		[Register ("zoomIn", "()Z", "GetZoomInHandler")]
		public virtual unsafe bool ZoomIn ()
		{
			// Resolved on the first call.
			if (id_zoomIn == IntPtr.Zero)
				id_zoomIn = JNIEnv.GetMethodID (class_ref, "zoomIn", "()Z");
			// Boolean call, virtual for the exact type and nonvirtual for subclasses.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_zoomIn);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "zoomIn", "()Z"));
		}

		/// <summary>
		/// Delegate cache for zoomOut callbacks.
		/// </summary>
		static Delegate cb_zoomOut;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from ZoomOut's Register attribute.
		/// </summary>
		static Delegate GetZoomOutHandler ()
		{
			// A Func returning bool for the "Z" result.
			if (cb_zoomOut == null)
				cb_zoomOut = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ZoomOut);
			return cb_zoomOut;
		}

		/// <summary>
		/// Bridge for Java calling zoomOut on a managed subclass.
		/// </summary>
		static bool n_ZoomOut (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Xwalk.Core.XWalkView __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's bool directly.
			return __this.ZoomOut ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for zoomOut.
		/// </summary>
		static IntPtr id_zoomOut;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/method[@name='zoomOut' and count(parameter)=0]"
		[Register ("zoomOut", "()Z", "GetZoomOutHandler")]
		public virtual unsafe bool ZoomOut ()
		{
			// Looked up once; later calls reuse the ID.
			if (id_zoomOut == IntPtr.Zero)
				id_zoomOut = JNIEnv.GetMethodID (class_ref, "zoomOut", "()Z");
			// The last of the ThresholdType dispatch pairs. A plain XWalkView calls virtually, and
			// a subclass calls nonvirtually against ThresholdClass so an override using
			// base.ZoomOut() does not recurse.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_zoomOut);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "zoomOut", "()Z"));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/field[@name='RELOAD_IGNORE_CACHE']"
		[Register ("RELOAD_IGNORE_CACHE")]
		public const int ReloadIgnoreCache = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/field[@name='RELOAD_NORMAL']"
		[Register ("RELOAD_NORMAL")]
		public const int ReloadNormal = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/field[@name='SURFACE_VIEW']"
		[Register ("SURFACE_VIEW")]
		public const string SurfaceView = "SurfaceView";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkView']/field[@name='TEXTURE_VIEW']"
		[Register ("TEXTURE_VIEW")]
		public const string TextureView = "TextureView";
	}
}
