/*
 * Wraps a Java NavigationHistory object so managed code can create an empty one, add entries,
 * count them, read one by index, and get or set the current entry index. Each member resolves its
 * JNI method ID once against the class reference from class_ref, keeps it in a static field, and
 * calls through the object's Handle. When the instance is a managed subclass, the call goes
 * nonvirtually to this Java class's method instead. The n_ methods carry calls from Java into
 * managed overrides, and the Get...Handler methods build their delegates once; entries passed in
 * and returned are NavigationEntry wrappers around Java references.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Content;
using Android.Graphics.Drawables;
using Java.Interop;



namespace Org.Chromium.Content_public.Browser {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='NavigationHistory']"
	[global::Android.Runtime.Register ("org/chromium/content_public/browser/NavigationHistory", DoNotGenerateAcw=true)]
	public class NavigationHistory : global::Java.Lang.Object {
		/// <summary>
		/// JNI class reference for NavigationHistory, filled on the first class_ref read and shared
		/// by all instances; it hides the base class field of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/content_public/browser/NavigationHistory", ref java_class_handle);
			}
		}

		/// <summary>
		/// Paired with ThresholdType: when GetType() differs from ThresholdType, members call this
		/// class's Java method nonvirtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NavigationHistory); }
		}

		/// <summary>
		/// Wraps an existing Java object without running a Java constructor; transfer says whether
		/// the given reference is taken over.
		/// </summary>
		protected NavigationHistory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the no-argument Java constructor, used only when the instance is exactly
		/// NavigationHistory.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='NavigationHistory']/constructor[@name='NavigationHistory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public NavigationHistory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java peer is already attached to this wrapper, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs its own Java type instantiated, which StartCreateInstance
			// finds from GetType(); id_ctor belongs to this class and is not used there.
			if (GetType () != typeof (NavigationHistory)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Allocation and construction are split: SetHandle must hold the new local reference
			// before FinishCreateInstance runs the constructor on it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor), 
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate cb_getCurrentEntryIndex;
#pragma warning disable 0169
		static Delegate GetGetCurrentEntryIndexHandler ()
		{
			if (cb_getCurrentEntryIndex == null)
				cb_getCurrentEntryIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentEntryIndex);
			return cb_getCurrentEntryIndex;
		}

		/// <summary>
		/// Called from Java when getCurrentEntryIndex reaches a managed override; the int goes back
		/// as a plain value.
		/// </summary>
		static int n_GetCurrentEntryIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.NavigationHistory __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.NavigationHistory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentEntryIndex;
		}
#pragma warning restore 0169

		static Delegate cb_setCurrentEntryIndex_I;
#pragma warning disable 0169
		static Delegate GetSetCurrentEntryIndex_IHandler ()
		{
			if (cb_setCurrentEntryIndex_I == null)
				cb_setCurrentEntryIndex_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCurrentEntryIndex_I);
			return cb_setCurrentEntryIndex_I;
		}

		/// <summary>
		/// Java's setCurrentEntryIndex lands here and is forwarded to the managed setter, which may
		/// be a subclass override.
		/// </summary>
		static void n_SetCurrentEntryIndex_I (IntPtr jnienv, IntPtr native__this, int currentEntryIndex)
		{
			global::Org.Chromium.Content_public.Browser.NavigationHistory __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.NavigationHistory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CurrentEntryIndex = currentEntryIndex;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter each resolve their own method ID on first use.
		/// </summary>
		static IntPtr id_getCurrentEntryIndex;
		static IntPtr id_setCurrentEntryIndex_I;
		// Metadata.xml XPath property reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='NavigationHistory']/property[@name='CurrentEntryIndex' and count(setter)=1 and count(getter)=1]"
		public virtual unsafe int CurrentEntryIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='NavigationHistory']/method[@name='getCurrentEntryIndex' and count(parameter)=0]"
			[Register ("getCurrentEntryIndex", "()I", "GetGetCurrentEntryIndexHandler")]
			get {
				if (id_getCurrentEntryIndex == IntPtr.Zero)
					id_getCurrentEntryIndex = JNIEnv.GetMethodID (class_ref, "getCurrentEntryIndex", "()I");
				// For a subclass instance the call goes nonvirtually to this class's
				// getCurrentEntryIndex, so a Java override forwarding to the managed override
				// cannot loop back here; this branch looks up its ID each time.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getCurrentEntryIndex);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentEntryIndex", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='NavigationHistory']/method[@name='setCurrentEntryIndex' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCurrentEntryIndex", "(I)V", "GetSetCurrentEntryIndex_IHandler")]
			set {
				if (id_setCurrentEntryIndex_I == IntPtr.Zero)
					id_setCurrentEntryIndex_I = JNIEnv.GetMethodID (class_ref, "setCurrentEntryIndex", "(I)V");
				// The new index is the only argument, and the stack array lasts only for the call;
				// no range check is made here, so any bounds rule rests with the Java method.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCurrentEntryIndex_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurrentEntryIndex", "(I)V"), __args);
			}
		}

		static Delegate cb_getEntryCount;
#pragma warning disable 0169
		static Delegate GetGetEntryCountHandler ()
		{
			if (cb_getEntryCount == null)
				cb_getEntryCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEntryCount);
			return cb_getEntryCount;
		}

		static int n_GetEntryCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content_public.Browser.NavigationHistory __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.NavigationHistory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EntryCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// The count is read from Java on every access and is not stored on the managed side.
		/// </summary>
		static IntPtr id_getEntryCount;
		public virtual int EntryCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='NavigationHistory']/method[@name='getEntryCount' and count(parameter)=0]"
			[Register ("getEntryCount", "()I", "GetGetEntryCountHandler")]
			get {
				if (id_getEntryCount == IntPtr.Zero)
					id_getEntryCount = JNIEnv.GetMethodID (class_ref, "getEntryCount", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getEntryCount);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEntryCount", "()I"));
			}
		}

		static Delegate cb_addEntry_Lorg_chromium_content_public_browser_NavigationEntry_;
#pragma warning disable 0169
		static Delegate GetAddEntry_Lorg_chromium_content_public_browser_NavigationEntry_Handler ()
		{
			if (cb_addEntry_Lorg_chromium_content_public_browser_NavigationEntry_ == null)
				cb_addEntry_Lorg_chromium_content_public_browser_NavigationEntry_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddEntry_Lorg_chromium_content_public_browser_NavigationEntry_);
			return cb_addEntry_Lorg_chromium_content_public_browser_NavigationEntry_;
		}

		/// <summary>
		/// Both the history and the incoming entry are wrapped with DoNotTransfer because the Java
		/// caller owns those references.
		/// </summary>
		static void n_AddEntry_Lorg_chromium_content_public_browser_NavigationEntry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entry)
		{
			global::Org.Chromium.Content_public.Browser.NavigationHistory __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.NavigationHistory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Chromium.Content_public.Browser.NavigationEntry entry = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.NavigationEntry> (native_entry, JniHandleOwnership.DoNotTransfer);
			__this.AddEntry (entry);
		}
#pragma warning restore 0169

		/// <summary>
		/// The addEntry signature names the Java NavigationEntry class, so the argument must be a
		/// NavigationEntry peer.
		/// </summary>
		static IntPtr id_addEntry_Lorg_chromium_content_public_browser_NavigationEntry_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='NavigationHistory']/method[@name='addEntry' and count(parameter)=1 and parameter[1][@type='org.chromium.content_public.browser.NavigationEntry']]"
		[Register ("addEntry", "(Lorg/chromium/content_public/browser/NavigationEntry;)V", "GetAddEntry_Lorg_chromium_content_public_browser_NavigationEntry_Handler")]
		public virtual unsafe void AddEntry (global::Org.Chromium.Content_public.Browser.NavigationEntry entry)
		{
			if (id_addEntry_Lorg_chromium_content_public_browser_NavigationEntry_ == IntPtr.Zero)
				id_addEntry_Lorg_chromium_content_public_browser_NavigationEntry_ = JNIEnv.GetMethodID (class_ref, "addEntry", "(Lorg/chromium/content_public/browser/NavigationEntry;)V");
			JValue* __args = stackalloc JValue [1];
			// JValue carries the entry's existing Java handle; no new reference is made, so
			// nothing is released afterwards.
			__args [0] = new JValue (entry);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addEntry_Lorg_chromium_content_public_browser_NavigationEntry_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addEntry", "(Lorg/chromium/content_public/browser/NavigationEntry;)V"), __args);
		}

		static Delegate cb_getEntryAtIndex_I;
#pragma warning disable 0169
		static Delegate GetGetEntryAtIndex_IHandler ()
		{
			if (cb_getEntryAtIndex_I == null)
				cb_getEntryAtIndex_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetEntryAtIndex_I);
			return cb_getEntryAtIndex_I;
		}

		/// <summary>
		/// Hands the managed override's entry to Java as a new local reference made by
		/// ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetEntryAtIndex_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Org.Chromium.Content_public.Browser.NavigationHistory __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.NavigationHistory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetEntryAtIndex (index));
		}
#pragma warning restore 0169

		static IntPtr id_getEntryAtIndex_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content_public.browser']/class[@name='NavigationHistory']/method[@name='getEntryAtIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getEntryAtIndex", "(I)Lorg/chromium/content_public/browser/NavigationEntry;", "GetGetEntryAtIndex_IHandler")]
		public virtual unsafe global::Org.Chromium.Content_public.Browser.NavigationEntry GetEntryAtIndex (int index)
		{
			if (id_getEntryAtIndex_I == IntPtr.Zero)
				id_getEntryAtIndex_I = JNIEnv.GetMethodID (class_ref, "getEntryAtIndex", "(I)Lorg/chromium/content_public/browser/NavigationEntry;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (index);
			// GetObject wraps the returned reference as a NavigationEntry and, with
			// TransferLocalRef, takes over the local reference; the index is passed unchanged, so
			// handling of out-of-range values rests with the Java method.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.NavigationEntry> (JNIEnv.CallObjectMethod  (Handle, id_getEntryAtIndex_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.Content_public.Browser.NavigationEntry> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEntryAtIndex", "(I)Lorg/chromium/content_public/browser/NavigationEntry;"), __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
