/*
 * Binds a Java autofill suggestion class to managed code through JNI, so managed code can create
 * one and read its label, sublabel, icon, id and flags. The constructor packs six values in Java
 * signature order and creates the Java peer; every getter then calls the matching Java method on
 * that handle. Shared static state holds the class handle, method IDs and handler delegates, each
 * filled on first use and reused after. Each getter picks a virtual JNI call for this exact type
 * and a nonvirtual one for managed subclasses. The Register attributes name the n_ callbacks,
 * through their Get…Handler methods, as the path by which Java calls reach the managed properties.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.UI.Autofill {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.ui.autofill']/class[@name='AutofillSuggestion']"
	[Register ("org/chromium/ui/autofill/AutofillSuggestion", DoNotGenerateAcw=true)]
	public class AutofillSuggestion : Java.Lang.Object, Org.Chromium.UI.IDropdownItem {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui.autofill']/class[@name='AutofillSuggestion']/field[@name='NO_ICON']"
		public static class InterfaceConsts {

			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui.autofill']/class[@name='AutofillSuggestion']/field[@name='NO_ICON']"
			[Register ("NO_ICON")]
			public const int NoIcon = (int) 0;
		}

		/// <summary>
		/// Holds the JNI class reference once found; FindClass writes it through the ref parameter
		/// on the first lookup, and later lookups reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every cached method ID below is looked up against this class reference.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/ui/autofill/AutofillSuggestion", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this lets each getter tell a plain instance from a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AutofillSuggestion); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists instead of creating a new Java object;
		/// transfer says whether this wrapper takes ownership of that reference.
		/// </summary>
		protected AutofillSuggestion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.ui.autofill']/class[@name='AutofillSuggestion']/constructor[@name='AutofillSuggestion' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;IIZZ)V", "")]
		public unsafe AutofillSuggestion (string label, string sublabel, int iconId, int suggestionId, bool deletable, bool multilineLabel)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached, so creating a second object
			// here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become JNI local references, and the finally block releases them
			// whether creation succeeds or throws.
			IntPtr native_label = JNIEnv.NewString (label);
			IntPtr native_sublabel = JNIEnv.NewString (sublabel);
			try {
				// Slot order must match the descriptor (String, String, int, int, boolean,
				// boolean); label goes first and multilineLabel goes sixth.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (native_label);
				__args [1] = new JValue (native_sublabel);
				__args [2] = new JValue (iconId);
				__args [3] = new JValue (suggestionId);
				__args [4] = new JValue (deletable);
				__args [5] = new JValue (multilineLabel);
				// For a managed subclass, the instance is created from the subclass's own type
				// rather than from this class, so the Java object made is the subclass's peer.
				if (GetType () != typeof (AutofillSuggestion)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;IIZZ)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor with the same six arguments
					// once the handle has been set.
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;IIZZ)V", __args);
					return;
				}

				// The constructor ID is resolved against the named Java class once and then kept
				// in a static field for all later constructions.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_IIZZ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_IIZZ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;IIZZ)V");
				// TransferLocalRef hands the new local reference to this wrapper, which becomes
				// its owner.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_IIZZ, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_IIZZ, __args);
			} finally {
				// The Java constructor has finished at this point, so the temporary string
				// references are no longer needed.
				JNIEnv.DeleteLocalRef (native_label);
				JNIEnv.DeleteLocalRef (native_sublabel);
			}
		}

		/// <summary>
		/// Cached ID of the six-argument Java constructor; zero until the first direct construction
		/// of this exact type.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_IIZZ;
		/// <summary>
		/// Caches the handler delegate so it is built at most once and not again on every request.
		/// </summary>
		static Delegate cb_getIconId;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_GetIconId through JNINativeWrapper on the first call and returns that same
		/// delegate on each later call.
		/// </summary>
		static Delegate GetGetIconIdHandler ()
		{
			if (cb_getIconId == null)
				cb_getIconId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIconId);
			return cb_getIconId;
		}

		/// <summary>
		/// Entry point from Java: resolves the managed wrapper for native__this without taking
		/// ownership (DoNotTransfer), then reads the managed IconId, so a subclass override is what
		/// answers.
		/// </summary>
		static int n_GetIconId (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.UI.Autofill.AutofillSuggestion __this = global::Java.Lang.Object.GetObject<Org.Chromium.UI.Autofill.AutofillSuggestion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IconId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the Java getter, resolved on first access.
		/// </summary>
		static IntPtr id_getIconId;
		public virtual int IconId {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.autofill']/class[@name='AutofillSuggestion']/method[@name='getIconId' and count(parameter)=0]"
			[Register ("getIconId", "()I", "GetGetIconIdHandler")]
			get {
				// The method ID is looked up once on this class and cached for the virtual path.
				if (id_getIconId == IntPtr.Zero)
					id_getIconId = JNIEnv.GetMethodID (class_ref, "getIconId", "()I");
				// Example: for a plain instance the types match, and a virtual call runs the Java
				// getter. For a subclass that overrides IconId and reads base.IconId, a virtual
				// call would dispatch back into the override, so the nonvirtual call pins the Java
				// method of this class. That path looks up its method ID afresh on each call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getIconId);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIconId", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for the isDeletable callback, filled the first time its handler is
		/// requested.
		/// </summary>
		static Delegate cb_isDeletable;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate around n_IsDeletable only while the cache is null.
		/// </summary>
		static Delegate GetIsDeletableHandler ()
		{
			if (cb_isDeletable == null)
				cb_isDeletable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDeletable);
			return cb_isDeletable;
		}

		/// <summary>
		/// Returns the managed IsDeletable, so an override on a subclass is what Java sees.
		/// </summary>
		static bool n_IsDeletable (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.UI.Autofill.AutofillSuggestion __this = global::Java.Lang.Object.GetObject<Org.Chromium.UI.Autofill.AutofillSuggestion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDeletable;
		}
#pragma warning restore 0169

		static IntPtr id_isDeletable;
		public virtual bool IsDeletable {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.autofill']/class[@name='AutofillSuggestion']/method[@name='isDeletable' and count(parameter)=0]"
			[Register ("isDeletable", "()Z", "GetIsDeletableHandler")]
			get {
				// The same dispatch rule as IconId applies: a virtual call for this exact type, a
				// nonvirtual one otherwise.
				if (id_isDeletable == IntPtr.Zero)
					id_isDeletable = JNIEnv.GetMethodID (class_ref, "isDeletable", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isDeletable);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDeletable", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for the isEnabled callback.
		/// </summary>
		static Delegate cb_isEnabled;
#pragma warning disable 0169
		static Delegate GetIsEnabledHandler ()
		{
			if (cb_isEnabled == null)
				cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
			return cb_isEnabled;
		}

		/// <summary>
		/// Java calls arrive here and are answered by the managed IsEnabled property.
		/// </summary>
		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.UI.Autofill.AutofillSuggestion __this = global::Java.Lang.Object.GetObject<Org.Chromium.UI.Autofill.AutofillSuggestion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEnabled;
		}
#pragma warning restore 0169

		static IntPtr id_isEnabled;
		public virtual bool IsEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.autofill']/class[@name='AutofillSuggestion']/method[@name='isEnabled' and count(parameter)=0]"
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
			get {
				// The method ID is cached on first read; a subclass takes the nonvirtual branch
				// below.
				if (id_isEnabled == IntPtr.Zero)
					id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for the isFillable callback.
		/// </summary>
		static Delegate cb_isFillable;
#pragma warning disable 0169
		static Delegate GetIsFillableHandler ()
		{
			if (cb_isFillable == null)
				cb_isFillable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFillable);
			return cb_isFillable;
		}

		/// <summary>
		/// Forwards a Java isFillable call to the managed property, which may be overridden.
		/// </summary>
		static bool n_IsFillable (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.UI.Autofill.AutofillSuggestion __this = global::Java.Lang.Object.GetObject<Org.Chromium.UI.Autofill.AutofillSuggestion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFillable;
		}
#pragma warning restore 0169

		static IntPtr id_isFillable;
		public virtual bool IsFillable {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.autofill']/class[@name='AutofillSuggestion']/method[@name='isFillable' and count(parameter)=0]"
			[Register ("isFillable", "()Z", "GetIsFillableHandler")]
			get {
				// The lookup is lazy, and the branch follows the same exact-type test as the other
				// getters.
				if (id_isFillable == IntPtr.Zero)
					id_isFillable = JNIEnv.GetMethodID (class_ref, "isFillable", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isFillable);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFillable", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for the isGroupHeader callback.
		/// </summary>
		static Delegate cb_isGroupHeader;
#pragma warning disable 0169
		static Delegate GetIsGroupHeaderHandler ()
		{
			if (cb_isGroupHeader == null)
				cb_isGroupHeader = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsGroupHeader);
			return cb_isGroupHeader;
		}

		/// <summary>
		/// Resolves the wrapper without taking ownership and returns its IsGroupHeader.
		/// </summary>
		static bool n_IsGroupHeader (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.UI.Autofill.AutofillSuggestion __this = global::Java.Lang.Object.GetObject<Org.Chromium.UI.Autofill.AutofillSuggestion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsGroupHeader;
		}
#pragma warning restore 0169

		static IntPtr id_isGroupHeader;
		public virtual bool IsGroupHeader {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.autofill']/class[@name='AutofillSuggestion']/method[@name='isGroupHeader' and count(parameter)=0]"
			[Register ("isGroupHeader", "()Z", "GetIsGroupHeaderHandler")]
			get {
				// The cached ID serves the virtual call, while the subclass branch resolves its
				// own ID each time.
				if (id_isGroupHeader == IntPtr.Zero)
					id_isGroupHeader = JNIEnv.GetMethodID (class_ref, "isGroupHeader", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isGroupHeader);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isGroupHeader", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for the isMultilineLabel callback.
		/// </summary>
		static Delegate cb_isMultilineLabel;
#pragma warning disable 0169
		static Delegate GetIsMultilineLabelHandler ()
		{
			if (cb_isMultilineLabel == null)
				cb_isMultilineLabel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMultilineLabel);
			return cb_isMultilineLabel;
		}

		/// <summary>
		/// Returns the managed IsMultilineLabel to the Java caller.
		/// </summary>
		static bool n_IsMultilineLabel (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.UI.Autofill.AutofillSuggestion __this = global::Java.Lang.Object.GetObject<Org.Chromium.UI.Autofill.AutofillSuggestion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsMultilineLabel;
		}
#pragma warning restore 0169

		static IntPtr id_isMultilineLabel;
		public virtual bool IsMultilineLabel {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.autofill']/class[@name='AutofillSuggestion']/method[@name='isMultilineLabel' and count(parameter)=0]"
			[Register ("isMultilineLabel", "()Z", "GetIsMultilineLabelHandler")]
			get {
				// This getter reads back the multiline flag that the constructor passed in its
				// sixth slot.
				if (id_isMultilineLabel == IntPtr.Zero)
					id_isMultilineLabel = JNIEnv.GetMethodID (class_ref, "isMultilineLabel", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isMultilineLabel);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isMultilineLabel", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for the getLabel callback; its signature returns a JNI reference, not a
		/// primitive.
		/// </summary>
		static Delegate cb_getLabel;
#pragma warning disable 0169
		static Delegate GetGetLabelHandler ()
		{
			if (cb_getLabel == null)
				cb_getLabel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLabel);
			return cb_getLabel;
		}

		/// <summary>
		/// The managed string is turned into a new Java string reference, which goes back to the
		/// Java caller.
		/// </summary>
		static IntPtr n_GetLabel (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.UI.Autofill.AutofillSuggestion __this = global::Java.Lang.Object.GetObject<Org.Chromium.UI.Autofill.AutofillSuggestion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Label);
		}
#pragma warning restore 0169

		static IntPtr id_getLabel;
		public virtual string Label {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.autofill']/class[@name='AutofillSuggestion']/method[@name='getLabel' and count(parameter)=0]"
			[Register ("getLabel", "()Ljava/lang/String;", "GetGetLabelHandler")]
			get {
				// Both branches hand the returned Java string to GetString with TransferLocalRef,
				// which converts it and takes ownership of that local reference.
				if (id_getLabel == IntPtr.Zero)
					id_getLabel = JNIEnv.GetMethodID (class_ref, "getLabel", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLabel), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLabel", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getSublabel callback.
		/// </summary>
		static Delegate cb_getSublabel;
#pragma warning disable 0169
		static Delegate GetGetSublabelHandler ()
		{
			if (cb_getSublabel == null)
				cb_getSublabel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSublabel);
			return cb_getSublabel;
		}

		/// <summary>
		/// As with the label, the sublabel is returned to Java as a newly created Java string.
		/// </summary>
		static IntPtr n_GetSublabel (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.UI.Autofill.AutofillSuggestion __this = global::Java.Lang.Object.GetObject<Org.Chromium.UI.Autofill.AutofillSuggestion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Sublabel);
		}
#pragma warning restore 0169

		static IntPtr id_getSublabel;
		public virtual string Sublabel {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.autofill']/class[@name='AutofillSuggestion']/method[@name='getSublabel' and count(parameter)=0]"
			[Register ("getSublabel", "()Ljava/lang/String;", "GetGetSublabelHandler")]
			get {
				// This getter reads the sublabel that the constructor passed in its second slot,
				// with the same string conversion as Label.
				if (id_getSublabel == IntPtr.Zero)
					id_getSublabel = JNIEnv.GetMethodID (class_ref, "getSublabel", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSublabel), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSublabel", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getSuggestionId callback.
		/// </summary>
		static Delegate cb_getSuggestionId;
#pragma warning disable 0169
		static Delegate GetGetSuggestionIdHandler ()
		{
			if (cb_getSuggestionId == null)
				cb_getSuggestionId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSuggestionId);
			return cb_getSuggestionId;
		}

		/// <summary>
		/// Forwards Java's call to the managed SuggestionId, so an override supplies the value.
		/// </summary>
		static int n_GetSuggestionId (IntPtr jnienv, IntPtr native__this)
		{
			Org.Chromium.UI.Autofill.AutofillSuggestion __this = global::Java.Lang.Object.GetObject<Org.Chromium.UI.Autofill.AutofillSuggestion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SuggestionId;
		}
#pragma warning restore 0169

		static IntPtr id_getSuggestionId;
		public virtual int SuggestionId {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.autofill']/class[@name='AutofillSuggestion']/method[@name='getSuggestionId' and count(parameter)=0]"
			[Register ("getSuggestionId", "()I", "GetGetSuggestionIdHandler")]
			get {
				// This getter returns the id that the constructor passed in its fourth slot,
				// through the same virtual or nonvirtual choice.
				if (id_getSuggestionId == IntPtr.Zero)
					id_getSuggestionId = JNIEnv.GetMethodID (class_ref, "getSuggestionId", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getSuggestionId);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSuggestionId", "()I"));
			}
		}

	}
}
