/*
 * Wraps a Java text-input state object so managed code can create it and read it through JNI. The
 * object holds a text, a selection range, a composition range, and single-line, from-IME and
 * unblock flags. Each Java method has a managed accessor that looks up its JNI method ID on first
 * use, caches it in a static field, and then calls the Java object behind Handle. Each accessor
 * also has a static n_ callback and a Get…Handler factory that caches a delegate to that callback;
 * the Register attributes name these factories so Java calls to an overridden method can be routed
 * back into the managed virtual member. The string-returning helpers wrap the Formatted
 * CharSequence variants and map null to null.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Content.Browser.Input
{
	/// <summary>
	/// <para>Class for holding the formatted text, text selection, and composing regions. </para>
	/// </summary>
	/// <globalRef type="org.chromium.content.browser.input.TextInputState" jnidl="false" />
	[global::Android.Runtime.Register ("org/chromium/content/browser/input/TextInputState", DoNotGenerateAcw=true)]
	public class TextInputState : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference once FindClass has resolved it; it starts as zero and
		/// every member that needs the class reads it through class_ref.
		/// </summary>
		internal static  IntPtr java_class_handle;
		/// <summary>
		/// FindClass is given the cached field by ref, so the class is looked up only while the
		/// field is zero and the stored reference is reused after that.
		/// </summary>
		internal static  IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/content/browser/input/TextInputState", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class that this binding wraps directly; the accessors compare against it
		/// to choose a virtual or a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every accessor. When they differ, the instance belongs to a
		/// managed subclass and the nonvirtual path is taken.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (TextInputState); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new object; transfer says whether
		/// this wrapper takes over that JNI reference.
		/// </summary>
		protected TextInputState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID, filled lazily. It is shared by both public constructors because
		/// they pass the same JNI signature.
		/// </summary>
		static  IntPtr id_ctor_Ljava_lang_CharSequence_Lorg_chromium_content_browser_input_Range_Lorg_chromium_content_browser_input_Range_ZZ;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='TextInputState']/constructor[@name='TextInputState' and count(parameter)=5 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='org.chromium.content.browser.input.Range'] and parameter[3][@type='org.chromium.content.browser.input.Range'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/CharSequence;Lorg/chromium/content/browser/input/Range;Lorg/chromium/content/browser/input/Range;ZZ)V", "")]
		public unsafe TextInputState (Java.Lang.ICharSequence text, global::Org.Chromium.Content.Browser.Input.Range selection, global::Org.Chromium.Content.Browser.Input.Range composition, bool singleLine, bool fromIme) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached to this instance, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed CharSequence into a local JNI reference; the finally block
			// below releases it whether construction succeeds or throws.
			IntPtr native_text = global::Android.Runtime.CharSequence.ToLocalJniHandle (text);

			try {
				// The five slots follow the order of the Java signature: text, selection,
				// composition, singleLine, fromIme. The two Range arguments are passed as Java
				// objects and the flags as JNI booleans.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_text);
				__args [1] = new JValue (selection);
				__args [2] = new JValue (composition);
				__args [3] = new JValue (singleLine);
				__args [4] = new JValue (fromIme);
				// A managed subclass needs its own Java peer type, so the instance is created from
				// GetType() using the signature string rather than from the cached method ID.
				if (GetType () != typeof (TextInputState)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/CharSequence;Lorg/chromium/content/browser/input/Range;Lorg/chromium/content/browser/input/Range;ZZ)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor only after SetHandle has
					// stored the new reference, so Handle is already valid while that constructor
					// runs.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/CharSequence;Lorg/chromium/content/browser/input/Range;Lorg/chromium/content/browser/input/Range;ZZ)V", __args);
					return;
				}

				// Lazy lookup: the first construction of the exact class resolves "<init>" once,
				// and later constructions reuse the cached ID.
				if (id_ctor_Ljava_lang_CharSequence_Lorg_chromium_content_browser_input_Range_Lorg_chromium_content_browser_input_Range_ZZ == IntPtr.Zero)
					id_ctor_Ljava_lang_CharSequence_Lorg_chromium_content_browser_input_Range_Lorg_chromium_content_browser_input_Range_ZZ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/CharSequence;Lorg/chromium/content/browser/input/Range;Lorg/chromium/content/browser/input/Range;ZZ)V");
				// TransferLocalRef hands the local reference from StartCreateInstance to this
				// wrapper, which then owns it as its Handle.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_CharSequence_Lorg_chromium_content_browser_input_Range_Lorg_chromium_content_browser_input_Range_ZZ, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_CharSequence_Lorg_chromium_content_browser_input_Range_Lorg_chromium_content_browser_input_Range_ZZ, __args);
			} finally {
				// Only the temporary text reference is freed here; the selection and composition
				// arguments were not converted and stay owned by their callers.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='TextInputState']/constructor[@name='TextInputState' and count(parameter)=5 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='org.chromium.content.browser.input.Range'] and parameter[3][@type='org.chromium.content.browser.input.Range'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/CharSequence;Lorg/chromium/content/browser/input/Range;Lorg/chromium/content/browser/input/Range;ZZ)V", "")]
		public unsafe TextInputState (string text, global::Org.Chromium.Content.Browser.Input.Range selection, global::Org.Chromium.Content.Browser.Input.Range composition, bool singleLine, bool fromIme) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Follows the same path as the CharSequence overload. Here ToLocalJniHandle builds a
			// Java string from the managed string before the constructor is called.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_text = global::Android.Runtime.CharSequence.ToLocalJniHandle (text);

			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_text);
				__args [1] = new JValue (selection);
				__args [2] = new JValue (composition);
				__args [3] = new JValue (singleLine);
				__args [4] = new JValue (fromIme);
				if (GetType () != typeof (TextInputState)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/CharSequence;Lorg/chromium/content/browser/input/Range;Lorg/chromium/content/browser/input/Range;ZZ)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/CharSequence;Lorg/chromium/content/browser/input/Range;Lorg/chromium/content/browser/input/Range;ZZ)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_CharSequence_Lorg_chromium_content_browser_input_Range_Lorg_chromium_content_browser_input_Range_ZZ == IntPtr.Zero)
					id_ctor_Ljava_lang_CharSequence_Lorg_chromium_content_browser_input_Range_Lorg_chromium_content_browser_input_Range_ZZ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/CharSequence;Lorg/chromium/content/browser/input/Range;Lorg/chromium/content/browser/input/Range;ZZ)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_CharSequence_Lorg_chromium_content_browser_input_Range_Lorg_chromium_content_browser_input_Range_ZZ, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_CharSequence_Lorg_chromium_content_browser_input_Range_Lorg_chromium_content_browser_input_Range_ZZ, __args);
			} finally {
				// Frees the temporary Java string on every path, including an exception thrown by
				// StartCreateInstance or FinishCreateInstance.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <summary>
		/// Cached delegate for the getSelectedText callback; it stays null until
		/// GetGetSelectedTextHandler first runs.
		/// </summary>
		static Delegate cb_getSelectedText;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SelectedTextFormatted. It builds the delegate once
		/// and returns the same instance on later calls.
		/// </summary>
		static Delegate GetGetSelectedTextHandler ()
		{
			if (cb_getSelectedText == null)
				cb_getSelectedText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelectedText);
			return cb_getSelectedText;
		}

		/// <summary>
		/// Entry point for Java calls to an overridden getSelectedText. It finds the managed peer
		/// without taking ownership of native__this, reads the property, and returns a new local
		/// reference to the result.
		/// </summary>
		static IntPtr n_GetSelectedText (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Input.TextInputState __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.TextInputState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.CharSequence.ToLocalJniHandle (__this.SelectedTextFormatted);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getSelectedText, resolved on first access to SelectedTextFormatted.
		/// </summary>
		static  IntPtr id_getSelectedText;
		public virtual  Java.Lang.ICharSequence SelectedTextFormatted {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='TextInputState']/method[@name='getSelectedText' and count(parameter)=0]"
			[Register ("getSelectedText", "()Ljava/lang/CharSequence;", "GetGetSelectedTextHandler")]
			get {
				// The ID is always resolved against class_ref, even when the later call goes
				// through ThresholdClass.
				if (id_getSelectedText == IntPtr.Zero)
					id_getSelectedText = JNIEnv.GetMethodID (class_ref, "getSelectedText", "()Ljava/lang/CharSequence;");

				// For the exact class, a virtual call is made. For a subclass, a nonvirtual call
				// reaches this class's Java implementation directly instead of dispatching to the
				// subclass peer, which would route back into the managed override. That branch
				// looks up its method ID on every call.
				if (GetType () == ThresholdType)
					return  GetObject<Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod  (Handle, id_getSelectedText), JniHandleOwnership.TransferLocalRef);
				else
					return  GetObject<Java.Lang.ICharSequence> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSelectedText", "()Ljava/lang/CharSequence;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads SelectedTextFormatted once for the null check and again for ToString, so a
		/// non-null result costs two Java calls.
		/// </summary>
		public string SelectedText {
			get { return SelectedTextFormatted == null ? null : SelectedTextFormatted.ToString (); }
		}
		/// <summary>
		/// Cached delegate for the composition callback, created by GetCompositionHandler.
		/// </summary>
		static Delegate cb_composition;
#pragma warning disable 0169
		static Delegate GetCompositionHandler ()
		{
			if (cb_composition == null)
				cb_composition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Composition);
			return cb_composition;
		}

		/// <summary>
		/// Java-side callback for composition. It resolves the managed peer, calls Composition(),
		/// and returns the Range as a new local reference through JNIEnv.ToLocalJniHandle.
		/// </summary>
		static IntPtr n_Composition (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Input.TextInputState __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.TextInputState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Composition ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for composition, filled on the first call to Composition().
		/// </summary>
		static  IntPtr id_composition;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='TextInputState']/method[@name='composition' and count(parameter)=0]"
		[Register ("composition", "()Lorg/chromium/content/browser/input/Range;", "GetCompositionHandler")]
		public virtual  global::Org.Chromium.Content.Browser.Input.Range Composition ()
		{
			if (id_composition == IntPtr.Zero)
				id_composition = JNIEnv.GetMethodID (class_ref, "composition", "()Lorg/chromium/content/browser/input/Range;");

			// GetObject with TransferLocalRef takes ownership of the returned local reference and
			// wraps it as a managed Range.
			if (GetType () == ThresholdType)
				return  GetObject<global::Org.Chromium.Content.Browser.Input.Range> (JNIEnv.CallObjectMethod  (Handle, id_composition), JniHandleOwnership.TransferLocalRef);
			else
				return  GetObject<global::Org.Chromium.Content.Browser.Input.Range> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "composition", "()Lorg/chromium/content/browser/input/Range;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the fromIme callback; its Func returns bool because the Java method
		/// returns a primitive boolean.
		/// </summary>
		static Delegate cb_fromIme;
#pragma warning disable 0169
		static Delegate GetFromImeHandler ()
		{
			if (cb_fromIme == null)
				cb_fromIme = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_FromIme);
			return cb_fromIme;
		}

		/// <summary>
		/// The boolean is returned directly, so no JNI reference has to be created or released.
		/// </summary>
		static bool n_FromIme (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Input.TextInputState __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.TextInputState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FromIme ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for fromIme, filled on the first call to FromIme().
		/// </summary>
		static  IntPtr id_fromIme;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='TextInputState']/method[@name='fromIme' and count(parameter)=0]"
		[Register ("fromIme", "()Z", "GetFromImeHandler")]
		public virtual  bool FromIme ()
		{
			if (id_fromIme == IntPtr.Zero)
				id_fromIme = JNIEnv.GetMethodID (class_ref, "fromIme", "()Z");

			// Primitive results need no GetObject wrapping; the same virtual versus nonvirtual
			// split as the object accessors applies.
			if (GetType () == ThresholdType)
				return  JNIEnv.CallBooleanMethod  (Handle, id_fromIme);
			else
				return  JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fromIme", "()Z"));
		}

		/// <summary>
		/// Cached delegate for getTextAfterSelection; the Func carries the int maxChars argument
		/// through to the managed method.
		/// </summary>
		static Delegate cb_getTextAfterSelection_I;
#pragma warning disable 0169
		static Delegate GetGetTextAfterSelection_IHandler ()
		{
			if (cb_getTextAfterSelection_I == null)
				cb_getTextAfterSelection_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetTextAfterSelection_I);
			return cb_getTextAfterSelection_I;
		}

		/// <summary>
		/// maxChars from Java is passed to the managed virtual method unchanged. Any limit on it is
		/// applied by the Java code, which this callback does not show.
		/// </summary>
		static IntPtr n_GetTextAfterSelection_I (IntPtr jnienv, IntPtr native__this, int maxChars)
		{
			global::Org.Chromium.Content.Browser.Input.TextInputState __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.TextInputState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.CharSequence.ToLocalJniHandle (__this.GetTextAfterSelectionFormatted (maxChars));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getTextAfterSelection(int), filled on first use.
		/// </summary>
		static  IntPtr id_getTextAfterSelection_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='TextInputState']/method[@name='getTextAfterSelection' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getTextAfterSelection", "(I)Ljava/lang/CharSequence;", "GetGetTextAfterSelection_IHandler")]
		public virtual unsafe  Java.Lang.ICharSequence GetTextAfterSelectionFormatted (int maxChars)
		{
			if (id_getTextAfterSelection_I == IntPtr.Zero)
				id_getTextAfterSelection_I = JNIEnv.GetMethodID (class_ref, "getTextAfterSelection", "(I)Ljava/lang/CharSequence;");
			// A single stack-allocated slot holds maxChars for the JNI call. It lives only for
			// this call, so it is rebuilt each time.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (maxChars);

			// The args array is passed to both the virtual and the nonvirtual branch, so the same
			// maxChars reaches Java either way.
			if (GetType () == ThresholdType)
				return  GetObject<Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod  (Handle, id_getTextAfterSelection_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return  GetObject<Java.Lang.ICharSequence> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTextAfterSelection", "(I)Ljava/lang/CharSequence;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// String wrapper: it calls the Formatted method once and returns null when Java returns
		/// null.
		/// </summary>
		public string GetTextAfterSelection (int maxChars)
		{
			var o = GetTextAfterSelectionFormatted (maxChars);
			return o == null ? null : o.ToString ();
		}

		/// <summary>
		/// Cached delegate for getTextBeforeSelection, mirroring the after-selection handler.
		/// </summary>
		static Delegate cb_getTextBeforeSelection_I;
#pragma warning disable 0169
		static Delegate GetGetTextBeforeSelection_IHandler ()
		{
			if (cb_getTextBeforeSelection_I == null)
				cb_getTextBeforeSelection_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetTextBeforeSelection_I);
			return cb_getTextBeforeSelection_I;
		}

		/// <summary>
		/// Java-side callback that forwards maxChars to GetTextBeforeSelectionFormatted and returns
		/// the result as a local reference.
		/// </summary>
		static IntPtr n_GetTextBeforeSelection_I (IntPtr jnienv, IntPtr native__this, int maxChars)
		{
			global::Org.Chromium.Content.Browser.Input.TextInputState __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.TextInputState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.CharSequence.ToLocalJniHandle (__this.GetTextBeforeSelectionFormatted (maxChars));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getTextBeforeSelection(int), filled on first use.
		/// </summary>
		static  IntPtr id_getTextBeforeSelection_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='TextInputState']/method[@name='getTextBeforeSelection' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getTextBeforeSelection", "(I)Ljava/lang/CharSequence;", "GetGetTextBeforeSelection_IHandler")]
		public virtual unsafe  Java.Lang.ICharSequence GetTextBeforeSelectionFormatted (int maxChars)
		{
			if (id_getTextBeforeSelection_I == IntPtr.Zero)
				id_getTextBeforeSelection_I = JNIEnv.GetMethodID (class_ref, "getTextBeforeSelection", "(I)Ljava/lang/CharSequence;");
			// As with the after-selection accessor, maxChars is marshalled through one stack slot.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (maxChars);

			if (GetType () == ThresholdType)
				return  GetObject<Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod  (Handle, id_getTextBeforeSelection_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return  GetObject<Java.Lang.ICharSequence> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTextBeforeSelection", "(I)Ljava/lang/CharSequence;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls the Formatted variant once and turns a Java null into a managed null rather than
		/// an empty string.
		/// </summary>
		public string GetTextBeforeSelection (int maxChars)
		{
			var o = GetTextBeforeSelectionFormatted (maxChars);
			return o == null ? null : o.ToString ();
		}
		/// <summary>
		/// Cached delegate for the selection callback, created by GetSelectionHandler.
		/// </summary>
		static Delegate cb_selection;
#pragma warning disable 0169
		static Delegate GetSelectionHandler ()
		{
			if (cb_selection == null)
				cb_selection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Selection);
			return cb_selection;
		}

		/// <summary>
		/// Returns the selection Range from the managed peer to Java as a new local reference.
		/// </summary>
		static IntPtr n_Selection (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Input.TextInputState __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.TextInputState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Selection ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for selection, filled on the first call to Selection().
		/// </summary>
		static  IntPtr id_selection;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='TextInputState']/method[@name='selection' and count(parameter)=0]"
		[Register ("selection", "()Lorg/chromium/content/browser/input/Range;", "GetSelectionHandler")]
		public virtual  global::Org.Chromium.Content.Browser.Input.Range Selection ()
		{
			if (id_selection == IntPtr.Zero)
				id_selection = JNIEnv.GetMethodID (class_ref, "selection", "()Lorg/chromium/content/browser/input/Range;");

			// Same dispatch rule as Composition(); each call returns a wrapper obtained through
			// GetObject for whatever Range Java returns.
			if (GetType () == ThresholdType)
				return  GetObject<global::Org.Chromium.Content.Browser.Input.Range> (JNIEnv.CallObjectMethod  (Handle, id_selection), JniHandleOwnership.TransferLocalRef);
			else
				return  GetObject<global::Org.Chromium.Content.Browser.Input.Range> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "selection", "()Lorg/chromium/content/browser/input/Range;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the shouldUnblock callback.
		/// </summary>
		static Delegate cb_shouldUnblock;
#pragma warning disable 0169
		static Delegate GetShouldUnblockHandler ()
		{
			if (cb_shouldUnblock == null)
				cb_shouldUnblock = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldUnblock);
			return cb_shouldUnblock;
		}

		/// <summary>
		/// Passes the managed ShouldUnblock() result straight back to Java as a boolean.
		/// </summary>
		static bool n_ShouldUnblock (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Input.TextInputState __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.TextInputState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldUnblock ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for shouldUnblock, filled on the first call to ShouldUnblock().
		/// </summary>
		static  IntPtr id_shouldUnblock;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='TextInputState']/method[@name='shouldUnblock' and count(parameter)=0]"
		[Register ("shouldUnblock", "()Z", "GetShouldUnblockHandler")]
		public virtual  bool ShouldUnblock ()
		{
			if (id_shouldUnblock == IntPtr.Zero)
				id_shouldUnblock = JNIEnv.GetMethodID (class_ref, "shouldUnblock", "()Z");

			// This binding only forwards the call; the rule that decides the flag lives in the
			// Java class.
			if (GetType () == ThresholdType)
				return  JNIEnv.CallBooleanMethod  (Handle, id_shouldUnblock);
			else
				return  JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldUnblock", "()Z"));
		}

		/// <summary>
		/// Cached delegate for the singleLine callback.
		/// </summary>
		static Delegate cb_singleLine;
#pragma warning disable 0169
		static Delegate GetSingleLineHandler ()
		{
			if (cb_singleLine == null)
				cb_singleLine = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SingleLine);
			return cb_singleLine;
		}

		/// <summary>
		/// Java-side callback that returns the managed SingleLine() value.
		/// </summary>
		static bool n_SingleLine (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Input.TextInputState __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.TextInputState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SingleLine ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for singleLine, filled on the first call to SingleLine().
		/// </summary>
		static  IntPtr id_singleLine;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='TextInputState']/method[@name='singleLine' and count(parameter)=0]"
		[Register ("singleLine", "()Z", "GetSingleLineHandler")]
		public virtual  bool SingleLine ()
		{
			if (id_singleLine == IntPtr.Zero)
				id_singleLine = JNIEnv.GetMethodID (class_ref, "singleLine", "()Z");

			// Returns the flag the Java object holds, which for objects built here is the
			// singleLine value passed to the constructor.
			if (GetType () == ThresholdType)
				return  JNIEnv.CallBooleanMethod  (Handle, id_singleLine);
			else
				return  JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "singleLine", "()Z"));
		}

		/// <summary>
		/// Cached delegate for the text callback, created by GetTextHandler.
		/// </summary>
		static Delegate cb_text;
#pragma warning disable 0169
		static Delegate GetTextHandler ()
		{
			if (cb_text == null)
				cb_text = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Text);
			return cb_text;
		}

		/// <summary>
		/// Converts the managed TextFormatted() result into a local JNI reference for the Java
		/// caller.
		/// </summary>
		static IntPtr n_Text (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Chromium.Content.Browser.Input.TextInputState __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.Content.Browser.Input.TextInputState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.CharSequence.ToLocalJniHandle (__this.TextFormatted ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for text, filled on the first call to TextFormatted().
		/// </summary>
		static  IntPtr id_text;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.browser.input']/class[@name='TextInputState']/method[@name='text' and count(parameter)=0]"
		[Register ("text", "()Ljava/lang/CharSequence;", "GetTextHandler")]
		public virtual  Java.Lang.ICharSequence TextFormatted ()
		{
			if (id_text == IntPtr.Zero)
				id_text = JNIEnv.GetMethodID (class_ref, "text", "()Ljava/lang/CharSequence;");

			// TransferLocalRef lets the wrapper own the returned reference; a null Java result
			// gives a null ICharSequence.
			if (GetType () == ThresholdType)
				return  GetObject<Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod  (Handle, id_text), JniHandleOwnership.TransferLocalRef);
			else
				return  GetObject<Java.Lang.ICharSequence> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "text", "()Ljava/lang/CharSequence;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls TextFormatted() once and converts it with ToString, so any formatting spans on the
		/// CharSequence are not carried into the returned string.
		/// </summary>
		public string Text ()
		{
			var o = TextFormatted ();
			return o == null ? null : o.ToString ();
		}
	}
}
