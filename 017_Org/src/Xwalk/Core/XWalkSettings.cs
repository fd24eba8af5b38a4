/*
 * Lets C# code read and change the settings of an org.xwalk.core XWalkSettings Java object through
 * JNI, and each managed member forwards to the Java method of the same name on the peer held in
 * Handle. Each member looks up its JNI method or field ID on first use and caches it in a static
 * field. It then makes a virtual call when the object is exactly XWalkSettings, or a nonvirtual
 * call on the Java base class when the object is a managed subclass. Calls from Java to C# use the
 * Get...Handler methods, which give the runtime cached delegates to n_ methods. Java invokes those
 * n_ methods on subclass peers, and they route back into the same virtual members. The nested
 * LayoutAlgorithm wraps the matching Java enum, and the int constants mirror static Java fields.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Org.Xwalk.Core {
		/// <summary>
		/// Register ties this type to the Java class org/xwalk/core/XWalkSettings.
		/// DoNotGenerateAcw=true stops the build from emitting a Java wrapper for it, because that
		/// Java class already exists. A C# subclass does get its own Java class, which is why every
		/// member below treats the exact type differently from subclasses.
		/// </summary>
		[global::Android.Runtime.Register ("org/xwalk/core/XWalkSettings", DoNotGenerateAcw=true)]
		public class XWalkSettings : global::Java.Lang.Object {

			/// <summary>
			/// Wraps the Java enum XWalkSettings.LayoutAlgorithm. The type is sealed and its only
			/// constructor is internal, so instances reach C# from Java: through the four constant
			/// properties, ValueOf, Values, or GetLayoutAlgorithm on a settings object.
			/// </summary>
			[global::Android.Runtime.Register ("org/xwalk/core/XWalkSettings$LayoutAlgorithm", DoNotGenerateAcw=true)]
			public sealed class LayoutAlgorithm : global::Java.Lang.Enum {


				/// <summary>
				/// Each constant property reads the matching static final field of the Java enum
				/// every time it is called. Only the field ID is cached, not the constant itself.
				/// </summary>
				[global::Android.Runtime.Register ("NARROW_COLUMNS")]
				public static global::Org.Xwalk.Core.XWalkSettings.LayoutAlgorithm NarrowColumns {
					get {
						// IntPtr.Zero marks the field ID as not yet resolved, so the lookup by
						// name and JNI type string runs on the first read only. The type string
						// must name the nested class with a $ separator, or the lookup fails at
						// run time.
						if (NARROW_COLUMNS_jfieldId == IntPtr.Zero)
							NARROW_COLUMNS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NARROW_COLUMNS", "Lorg/xwalk/core/XWalkSettings$LayoutAlgorithm;");
						// TransferLocalRef hands the local reference from GetStaticObjectField to
						// the wrapper, which releases it. Without this, repeated reads would keep
						// filling the thread's limited table of local references.
						return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings.LayoutAlgorithm> (JNIEnv.GetStaticObjectField (class_ref, NARROW_COLUMNS_jfieldId), JniHandleOwnership.TransferLocalRef);
					}
				}
				/// <summary>
				/// Field ID for NARROW_COLUMNS. A JNI field ID stays valid while its class stays
				/// loaded, so one lookup per process is enough.
				/// </summary>
				static IntPtr NARROW_COLUMNS_jfieldId;

				/// <summary>
				/// Same cached field read as NarrowColumns, against the Java field NORMAL.
				/// </summary>
				[global::Android.Runtime.Register ("NORMAL")]
				public static global::Org.Xwalk.Core.XWalkSettings.LayoutAlgorithm Normal {
					get {
						// Lazily resolves the NORMAL field ID in the same way, with IntPtr.Zero as
						// the unresolved marker.
						if (NORMAL_jfieldId == IntPtr.Zero)
							NORMAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NORMAL", "Lorg/xwalk/core/XWalkSettings$LayoutAlgorithm;");
						return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings.LayoutAlgorithm> (JNIEnv.GetStaticObjectField (class_ref, NORMAL_jfieldId), JniHandleOwnership.TransferLocalRef);
					}
				}
				static IntPtr NORMAL_jfieldId;

				/// <summary>
				/// Same cached field read, against SINGLE_COLUMN.
				/// </summary>
				[global::Android.Runtime.Register ("SINGLE_COLUMN")]
				public static global::Org.Xwalk.Core.XWalkSettings.LayoutAlgorithm SingleColumn {
					get {
						if (SINGLE_COLUMN_jfieldId == IntPtr.Zero)
							SINGLE_COLUMN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SINGLE_COLUMN", "Lorg/xwalk/core/XWalkSettings$LayoutAlgorithm;");
						return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings.LayoutAlgorithm> (JNIEnv.GetStaticObjectField (class_ref, SINGLE_COLUMN_jfieldId), JniHandleOwnership.TransferLocalRef);
					}
				}
				static IntPtr SINGLE_COLUMN_jfieldId;

				/// <summary>
				/// Same cached field read, against TEXT_AUTOSIZING.
				/// </summary>
				[global::Android.Runtime.Register ("TEXT_AUTOSIZING")]
				public static global::Org.Xwalk.Core.XWalkSettings.LayoutAlgorithm TextAutosizing {
					get {
						if (TEXT_AUTOSIZING_jfieldId == IntPtr.Zero)
							TEXT_AUTOSIZING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TEXT_AUTOSIZING", "Lorg/xwalk/core/XWalkSettings$LayoutAlgorithm;");
						return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings.LayoutAlgorithm> (JNIEnv.GetStaticObjectField (class_ref, TEXT_AUTOSIZING_jfieldId), JniHandleOwnership.TransferLocalRef);
					}
				}
				static IntPtr TEXT_AUTOSIZING_jfieldId;

				/// <summary>
				/// Global reference to the Java enum class, set by the first class_ref access. The
				/// new modifier hides the inherited field, so this nested type keeps a class handle
				/// separate from XWalkSettings.
				/// </summary>
				internal static new IntPtr java_class_handle;
				internal static IntPtr class_ref {
					get {
						// FindClass stores the class it finds in java_class_handle through the ref
						// parameter and returns the stored value on later calls. Every field and
						// method lookup in LayoutAlgorithm therefore shares one class reference.
						return JNIEnv.FindClass ("org/xwalk/core/XWalkSettings$LayoutAlgorithm", ref java_class_handle);
					}
				}

				/// <summary>
				/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class
				/// and which managed type this wrapper binds.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (LayoutAlgorithm); }
				}

				/// <summary>
				/// The runtime calls this to wrap an existing Java enum handle; transfer says
				/// whether the wrapper takes ownership of javaReference.
				/// </summary>
				internal LayoutAlgorithm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{}
				/// <summary>
				/// Method ID for the static valueOf(String), zero until ValueOf first runs.
				/// </summary>
				static IntPtr id_valueOf_Ljava_lang_String_;

				[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lorg/xwalk/core/XWalkSettings$LayoutAlgorithm;", "")]
				public static unsafe global::Org.Xwalk.Core.XWalkSettings.LayoutAlgorithm ValueOf (string name)
				{
					if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
						id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lorg/xwalk/core/XWalkSettings$LayoutAlgorithm;");
					// The managed name becomes a Java string local reference. The finally block
					// deletes it even when the Java call throws, so failed lookups leak no
					// references.
					IntPtr native_name = JNIEnv.NewString (name);
					try {
						// A one-slot argument buffer on the stack, freed when the method returns;
						// this is why the method is declared unsafe.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_name);
						// A Java enum's valueOf matches the exact constant name. For example,
						// "NORMAL" yields the same Java constant as the Normal property. A name
						// such as "normal", or any unknown name, makes Java throw
						// IllegalArgumentException, which reaches the C# caller as an exception.
						global::Org.Xwalk.Core.XWalkSettings.LayoutAlgorithm __ret = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings.LayoutAlgorithm> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
						return __ret;
					} finally {
						JNIEnv.DeleteLocalRef (native_name);
					}
				}
				/// <summary>
				/// Method ID for the static values(), resolved on the first call to Values.
				/// </summary>
				static IntPtr id_values;

				[global::Android.Runtime.Register ("values", "()[Lorg/xwalk/core/XWalkSettings$LayoutAlgorithm;", "")]
				public static unsafe global::Org.Xwalk.Core.XWalkSettings.LayoutAlgorithm[] Values ()
				{
					if (id_values == IntPtr.Zero)
						id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lorg/xwalk/core/XWalkSettings$LayoutAlgorithm;");
					// values() returns a new Java array in the enum's declaration order. GetArray
					// copies it into a managed LayoutAlgorithm[] and releases the local array
					// reference, so the caller owns the managed array outright.
					return (global::Org.Xwalk.Core.XWalkSettings.LayoutAlgorithm[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Xwalk.Core.XWalkSettings.LayoutAlgorithm));
				}

			}

			/// <summary>
			/// Int mirrors of Java static fields. Because they are const, each caller gets a copy
			/// of the number at build time; the value is not read from Java at run time.
			/// </summary>
			[global::Android.Runtime.Register ("LOAD_CACHE_ELSE_NETWORK")]
			public const int LoadCacheElseNetwork = (int) 1;

			/// <summary>
			/// Value 3.
			/// </summary>
			[global::Android.Runtime.Register ("LOAD_CACHE_ONLY")]
			public const int LoadCacheOnly = (int) 3;

			/// <summary>
			/// The only negative value of the four: the others are 1, 2 and 3, and none of the
			/// constants is 0.
			/// </summary>
			[global::Android.Runtime.Register ("LOAD_DEFAULT")]
			public const int LoadDefault = (int) -1;

			/// <summary>
			/// Value 2. The four constants are not in ascending order of their names or their
			/// values.
			/// </summary>
			[global::Android.Runtime.Register ("LOAD_NO_CACHE")]
			public const int LoadNoCache = (int) 2;


			/// <summary>
			/// Global reference to the Java XWalkSettings class, filled by the first class_ref
			/// read. The new modifier hides the inherited field, so this type keeps its own handle
			/// apart from LayoutAlgorithm and the base classes.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// FindClass resolves the class once through the ref field and returns the
					// cached reference afterwards. Every method ID lookup and every nonvirtual
					// call below uses that same class.
					return JNIEnv.FindClass ("org/xwalk/core/XWalkSettings", ref java_class_handle);
				}
			}

			/// <summary>
			/// Returns the Java XWalkSettings class. The nonvirtual branch of each member passes it
			/// to CallNonvirtual..., which runs XWalkSettings' own Java implementation even when
			/// the object belongs to a Java subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Each member compares this with GetType(). When they are equal, the object is exactly
			/// XWalkSettings and an ordinary virtual JNI call is made. A managed subclass is
			/// unequal and takes the nonvirtual branch, so base.X inside a C# override reaches the
			/// Java implementation. A virtual call there would go back through the subclass's Java
			/// peer into the same override and loop.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (XWalkSettings); }
			}

			/// <summary>
			/// Wraps a Java object that already exists; transfer decides whether this wrapper owns
			/// javaReference.
			/// </summary>
			protected XWalkSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{}

			/// <summary>
			/// Constructor ID for &lt;init&gt;(Ljava/lang/Object;)V, used only when creating a
			/// plain XWalkSettings.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_Object_;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/constructor[@name='XWalkSettings' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;)V", "")]
			public unsafe XWalkSettings (global::Java.Lang.Object bridge)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle means a Java peer is already bound to this managed object, so
				// the constructor must not create a second one.
				if (Handle != IntPtr.Zero)
					return;

				// The bridge argument goes to Java as an object reference in a one-slot JValue
				// buffer on the stack. The same buffer serves both creation paths below.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (bridge);
				// A managed subclass needs a Java object of its own Java class, not of
				// XWalkSettings. So creation goes by GetType() and the constructor signature,
				// instead of by the cached XWalkSettings constructor ID.
				if (GetType () != typeof (XWalkSettings)) {
					// StartCreateInstance allocates the Java object, and SetHandle adopts its
					// local reference as this wrapper's handle before any Java constructor code
					// runs.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/Object;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance then runs the Java constructor. Running it after
					// SetHandle means constructor code that calls overridden members finds this
					// managed instance already bound to its peer.
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/Object;)V", __args);
					return;
				}

				// For an exact XWalkSettings, the constructor ID is resolved once. The object is
				// then created in the same two steps, against class_ref.
				if (id_ctor_Ljava_lang_Object_ == IntPtr.Zero)
					id_ctor_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/Object;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_Object_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_Object_, __args);
			}

			/// <summary>
			/// Delegate for the getAcceptLanguages callback from Java to C#. Keeping it in a static
			/// field means it is built once and stays reachable for as long as Java may call it.
			/// </summary>
			static Delegate cb_getAcceptLanguages;
			#pragma warning disable 0169
			/// <summary>
			/// This handler is named as the third argument of the getter's Register attribute. The
			/// runtime calls it when it registers native methods for a C# subclass; no C# code here
			/// calls it directly.
			/// </summary>
			static Delegate GetGetAcceptLanguagesHandler ()
			{
				if (cb_getAcceptLanguages == null)
					cb_getAcceptLanguages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAcceptLanguages);
				return cb_getAcceptLanguages;
			}

			/// <summary>
			/// Runs when Java calls getAcceptLanguages on a subclass peer. It finds the managed
			/// object for native__this, reads the virtual property so a C# override supplies the
			/// value, and returns that value as a Java string.
			/// </summary>
			static IntPtr n_GetAcceptLanguages (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer, because native__this belongs to the calling JNI frame and the
				// wrapper must not delete it.
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The new local reference is the native method's return value, so it passes to the
				// Java caller and is not deleted here.
				return JNIEnv.NewString (__this.AcceptLanguages);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cache for the setAcceptLanguages callback delegate, built on the first request for
			/// it.
			/// </summary>
			static Delegate cb_setAcceptLanguages_Ljava_lang_String_;
			#pragma warning disable 0169
			static Delegate GetSetAcceptLanguages_Ljava_lang_String_Handler ()
			{
				if (cb_setAcceptLanguages_Ljava_lang_String_ == null)
					cb_setAcceptLanguages_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAcceptLanguages_Ljava_lang_String_);
				return cb_setAcceptLanguages_Ljava_lang_String_;
			}

			/// <summary>
			/// Java's setAcceptLanguages on a subclass peer arrives here with the new value as a
			/// string handle.
			/// </summary>
			static void n_SetAcceptLanguages_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_acceptLanguages)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The handle belongs to the caller's frame, so DoNotTransfer copies the text into
				// a C# string without deleting the reference.
				string acceptLanguages = JNIEnv.GetString (native_acceptLanguages, JniHandleOwnership.DoNotTransfer);
				// Assigns through the virtual setter, so a C# override receives the value Java was
				// given.
				__this.AcceptLanguages = acceptLanguages;
			}
			#pragma warning restore 0169

			/// <summary>
			/// The getter and setter cache their IDs separately; each ID is resolved on the first
			/// use of its own accessor.
			/// </summary>
			static IntPtr id_getAcceptLanguages;
			static IntPtr id_setAcceptLanguages_Ljava_lang_String_;
			/// <summary>
			/// String property backed by Java getAcceptLanguages and setAcceptLanguages. The
			/// managed side does not check the value.
			/// </summary>
			public virtual unsafe string AcceptLanguages {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='getAcceptLanguages' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getAcceptLanguages", "()Ljava/lang/String;", "GetGetAcceptLanguagesHandler")]
				get {
					if (id_getAcceptLanguages == IntPtr.Zero)
						id_getAcceptLanguages = JNIEnv.GetMethodID (class_ref, "getAcceptLanguages", "()Ljava/lang/String;");
					// Chooses virtual or nonvirtual dispatch. The nonvirtual branch looks up its
					// method ID on ThresholdClass on every call, whereas the virtual branch uses
					// the cached ID.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAcceptLanguages), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAcceptLanguages", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='setAcceptLanguages' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[global::Android.Runtime.Register ("setAcceptLanguages", "(Ljava/lang/String;)V", "GetSetAcceptLanguages_Ljava_lang_String_Handler")]
				set {
					if (id_setAcceptLanguages_Ljava_lang_String_ == IntPtr.Zero)
						id_setAcceptLanguages_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAcceptLanguages", "(Ljava/lang/String;)V");
					// The outgoing value becomes a Java string local reference. The finally block
					// deletes it after the call, including when Java throws.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						// Same dispatch choice as the getter: a virtual call for an exact
						// XWalkSettings, and a nonvirtual call on the Java base class for a
						// subclass.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setAcceptLanguages_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAcceptLanguages", "(Ljava/lang/String;)V"), __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Callback delegate for getAllowContentAccess. Like every cb_ field, it is created
			/// lazily and then reused.
			/// </summary>
			static Delegate cb_getAllowContentAccess;
			#pragma warning disable 0169
			static Delegate GetGetAllowContentAccessHandler ()
			{
				if (cb_getAllowContentAccess == null)
					cb_getAllowContentAccess = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetAllowContentAccess);
				return cb_getAllowContentAccess;
			}

			/// <summary>
			/// Java's call to getAllowContentAccess on a subclass peer arrives here. A jboolean
			/// marshals straight to bool, so no references are created or freed.
			/// </summary>
			static bool n_GetAllowContentAccess (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.AllowContentAccess;
			}
			#pragma warning restore 0169

			static Delegate cb_setAllowContentAccess_Z;
			#pragma warning disable 0169
			static Delegate GetSetAllowContentAccess_ZHandler ()
			{
				if (cb_setAllowContentAccess_Z == null)
					cb_setAllowContentAccess_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAllowContentAccess_Z);
				return cb_setAllowContentAccess_Z;
			}

			/// <summary>
			/// Routes setAllowContentAccess, called from Java on a subclass peer, to the managed
			/// setter.
			/// </summary>
			static void n_SetAllowContentAccess_Z (IntPtr jnienv, IntPtr native__this, bool allow)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.AllowContentAccess = allow;
			}
			#pragma warning restore 0169

			static IntPtr id_getAllowContentAccess;
			static IntPtr id_setAllowContentAccess_Z;
			/// <summary>
			/// Boolean property bound to the JNI signatures ()Z and (Z)V. The argument creates no
			/// Java object, so unlike the string setters, the setter needs no try/finally.
			/// </summary>
			public virtual unsafe bool AllowContentAccess {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='getAllowContentAccess' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getAllowContentAccess", "()Z", "GetGetAllowContentAccessHandler")]
				get {
					if (id_getAllowContentAccess == IntPtr.Zero)
						id_getAllowContentAccess = JNIEnv.GetMethodID (class_ref, "getAllowContentAccess", "()Z");
					// CallBooleanMethod returns the jboolean as a C# bool; the branch condition
					// matches the other accessors.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_getAllowContentAccess);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAllowContentAccess", "()Z"));
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='setAllowContentAccess' and count(parameter)=1 and parameter[1][@type='boolean']]"
				[global::Android.Runtime.Register ("setAllowContentAccess", "(Z)V", "GetSetAllowContentAccess_ZHandler")]
				set {
					if (id_setAllowContentAccess_Z == IntPtr.Zero)
						id_setAllowContentAccess_Z = JNIEnv.GetMethodID (class_ref, "setAllowContentAccess", "(Z)V");
					// JValue stores the bool as a jboolean in the stack buffer.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAllowContentAccess_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAllowContentAccess", "(Z)V"), __args);
				}
			}

			/// <summary>
			/// Cached callback delegate for getAllowFileAccess.
			/// </summary>
			static Delegate cb_getAllowFileAccess;
			#pragma warning disable 0169
			static Delegate GetGetAllowFileAccessHandler ()
			{
				if (cb_getAllowFileAccess == null)
					cb_getAllowFileAccess = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetAllowFileAccess);
				return cb_getAllowFileAccess;
			}

			/// <summary>
			/// Answers Java's getAllowFileAccess on a subclass peer by reading the managed
			/// property.
			/// </summary>
			static bool n_GetAllowFileAccess (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.AllowFileAccess;
			}
			#pragma warning restore 0169

			static Delegate cb_setAllowFileAccess_Z;
			#pragma warning disable 0169
			static Delegate GetSetAllowFileAccess_ZHandler ()
			{
				if (cb_setAllowFileAccess_Z == null)
					cb_setAllowFileAccess_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAllowFileAccess_Z);
				return cb_setAllowFileAccess_Z;
			}

			/// <summary>
			/// Routes Java's setAllowFileAccess on a subclass peer, with its allow argument, to the
			/// managed setter.
			/// </summary>
			static void n_SetAllowFileAccess_Z (IntPtr jnienv, IntPtr native__this, bool allow)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.AllowFileAccess = allow;
			}
			#pragma warning restore 0169

			static IntPtr id_getAllowFileAccess;
			static IntPtr id_setAllowFileAccess_Z;
			/// <summary>
			/// Boolean property over getAllowFileAccess and setAllowFileAccess, using the same
			/// virtual-or-nonvirtual choice as AllowContentAccess.
			/// </summary>
			public virtual unsafe bool AllowFileAccess {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='getAllowFileAccess' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getAllowFileAccess", "()Z", "GetGetAllowFileAccessHandler")]
				get {
					if (id_getAllowFileAccess == IntPtr.Zero)
						id_getAllowFileAccess = JNIEnv.GetMethodID (class_ref, "getAllowFileAccess", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_getAllowFileAccess);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAllowFileAccess", "()Z"));
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='setAllowFileAccess' and count(parameter)=1 and parameter[1][@type='boolean']]"
				[global::Android.Runtime.Register ("setAllowFileAccess", "(Z)V", "GetSetAllowFileAccess_ZHandler")]
				set {
					// The name and signature strings must match the Java method exactly. A
					// mismatch is not caught at build time; instead, the lookup throws the first
					// time the setter runs.
					if (id_setAllowFileAccess_Z == IntPtr.Zero)
						id_setAllowFileAccess_Z = JNIEnv.GetMethodID (class_ref, "setAllowFileAccess", "(Z)V");
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAllowFileAccess_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAllowFileAccess", "(Z)V"), __args);
				}
			}

			/// <summary>
			/// Callback delegate for getAllowFileAccessFromFileURLs.
			/// </summary>
			static Delegate cb_getAllowFileAccessFromFileURLs;
			#pragma warning disable 0169
			static Delegate GetGetAllowFileAccessFromFileURLsHandler ()
			{
				if (cb_getAllowFileAccessFromFileURLs == null)
					cb_getAllowFileAccessFromFileURLs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetAllowFileAccessFromFileURLs);
				return cb_getAllowFileAccessFromFileURLs;
			}

			/// <summary>
			/// Java's read of this flag on a subclass peer is answered by the managed property.
			/// </summary>
			static bool n_GetAllowFileAccessFromFileURLs (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.AllowFileAccessFromFileURLs;
			}
			#pragma warning restore 0169

			static Delegate cb_setAllowFileAccessFromFileURLs_Z;
			#pragma warning disable 0169
			static Delegate GetSetAllowFileAccessFromFileURLs_ZHandler ()
			{
				if (cb_setAllowFileAccessFromFileURLs_Z == null)
					cb_setAllowFileAccessFromFileURLs_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAllowFileAccessFromFileURLs_Z);
				return cb_setAllowFileAccessFromFileURLs_Z;
			}

			/// <summary>
			/// Java's write of this flag on a subclass peer goes to the managed setter as flag.
			/// </summary>
			static void n_SetAllowFileAccessFromFileURLs_Z (IntPtr jnienv, IntPtr native__this, bool flag)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.AllowFileAccessFromFileURLs = flag;
			}
			#pragma warning restore 0169

			static IntPtr id_getAllowFileAccessFromFileURLs;
			static IntPtr id_setAllowFileAccessFromFileURLs_Z;
			/// <summary>
			/// Boolean property over the Java getter and setter for file access from file URLs.
			/// </summary>
			public virtual unsafe bool AllowFileAccessFromFileURLs {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='getAllowFileAccessFromFileURLs' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getAllowFileAccessFromFileURLs", "()Z", "GetGetAllowFileAccessFromFileURLsHandler")]
				get {
					if (id_getAllowFileAccessFromFileURLs == IntPtr.Zero)
						id_getAllowFileAccessFromFileURLs = JNIEnv.GetMethodID (class_ref, "getAllowFileAccessFromFileURLs", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_getAllowFileAccessFromFileURLs);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAllowFileAccessFromFileURLs", "()Z"));
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='setAllowFileAccessFromFileURLs' and count(parameter)=1 and parameter[1][@type='boolean']]"
				[global::Android.Runtime.Register ("setAllowFileAccessFromFileURLs", "(Z)V", "GetSetAllowFileAccessFromFileURLs_ZHandler")]
				set {
					// Resolves the setter ID once; later sets reuse it on the virtual branch.
					if (id_setAllowFileAccessFromFileURLs_Z == IntPtr.Zero)
						id_setAllowFileAccessFromFileURLs_Z = JNIEnv.GetMethodID (class_ref, "setAllowFileAccessFromFileURLs", "(Z)V");
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAllowFileAccessFromFileURLs_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAllowFileAccessFromFileURLs", "(Z)V"), __args);
				}
			}

			/// <summary>
			/// Callback delegate for getAllowUniversalAccessFromFileURLs, created on the first
			/// request and then kept.
			/// </summary>
			static Delegate cb_getAllowUniversalAccessFromFileURLs;
			#pragma warning disable 0169
			static Delegate GetGetAllowUniversalAccessFromFileURLsHandler ()
			{
				if (cb_getAllowUniversalAccessFromFileURLs == null)
					cb_getAllowUniversalAccessFromFileURLs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetAllowUniversalAccessFromFileURLs);
				return cb_getAllowUniversalAccessFromFileURLs;
			}

			/// <summary>
			/// Forwards Java's read on a subclass peer to the managed property.
			/// </summary>
			static bool n_GetAllowUniversalAccessFromFileURLs (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.AllowUniversalAccessFromFileURLs;
			}
			#pragma warning restore 0169

			static Delegate cb_setAllowUniversalAccessFromFileURLs_Z;
			#pragma warning disable 0169
			static Delegate GetSetAllowUniversalAccessFromFileURLs_ZHandler ()
			{
				if (cb_setAllowUniversalAccessFromFileURLs_Z == null)
					cb_setAllowUniversalAccessFromFileURLs_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAllowUniversalAccessFromFileURLs_Z);
				return cb_setAllowUniversalAccessFromFileURLs_Z;
			}

			/// <summary>
			/// Forwards Java's write on a subclass peer to the managed setter.
			/// </summary>
			static void n_SetAllowUniversalAccessFromFileURLs_Z (IntPtr jnienv, IntPtr native__this, bool flag)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.AllowUniversalAccessFromFileURLs = flag;
			}
			#pragma warning restore 0169

			static IntPtr id_getAllowUniversalAccessFromFileURLs;
			static IntPtr id_setAllowUniversalAccessFromFileURLs_Z;
			/// <summary>
			/// Boolean property over getAllowUniversalAccessFromFileURLs and its setter. Nothing
			/// here links it to AllowFileAccessFromFileURLs; each value is sent to Java on its own.
			/// </summary>
			public virtual unsafe bool AllowUniversalAccessFromFileURLs {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='getAllowUniversalAccessFromFileURLs' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getAllowUniversalAccessFromFileURLs", "()Z", "GetGetAllowUniversalAccessFromFileURLsHandler")]
				get {
					if (id_getAllowUniversalAccessFromFileURLs == IntPtr.Zero)
						id_getAllowUniversalAccessFromFileURLs = JNIEnv.GetMethodID (class_ref, "getAllowUniversalAccessFromFileURLs", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_getAllowUniversalAccessFromFileURLs);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAllowUniversalAccessFromFileURLs", "()Z"));
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='setAllowUniversalAccessFromFileURLs' and count(parameter)=1 and parameter[1][@type='boolean']]"
				[global::Android.Runtime.Register ("setAllowUniversalAccessFromFileURLs", "(Z)V", "GetSetAllowUniversalAccessFromFileURLs_ZHandler")]
				set {
					if (id_setAllowUniversalAccessFromFileURLs_Z == IntPtr.Zero)
						id_setAllowUniversalAccessFromFileURLs_Z = JNIEnv.GetMethodID (class_ref, "setAllowUniversalAccessFromFileURLs", "(Z)V");
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAllowUniversalAccessFromFileURLs_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAllowUniversalAccessFromFileURLs", "(Z)V"), __args);
				}
			}

			/// <summary>
			/// Callback delegate for getBlockNetworkImage.
			/// </summary>
			static Delegate cb_getBlockNetworkImage;
			#pragma warning disable 0169
			static Delegate GetGetBlockNetworkImageHandler ()
			{
				if (cb_getBlockNetworkImage == null)
					cb_getBlockNetworkImage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetBlockNetworkImage);
				return cb_getBlockNetworkImage;
			}

			/// <summary>
			/// Called by Java on a subclass peer; returns the managed BlockNetworkImage.
			/// </summary>
			static bool n_GetBlockNetworkImage (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.BlockNetworkImage;
			}
			#pragma warning restore 0169

			static Delegate cb_setBlockNetworkImage_Z;
			#pragma warning disable 0169
			static Delegate GetSetBlockNetworkImage_ZHandler ()
			{
				if (cb_setBlockNetworkImage_Z == null)
					cb_setBlockNetworkImage_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetBlockNetworkImage_Z);
				return cb_setBlockNetworkImage_Z;
			}

			/// <summary>
			/// Called by Java on a subclass peer; stores flag through the managed setter.
			/// </summary>
			static void n_SetBlockNetworkImage_Z (IntPtr jnienv, IntPtr native__this, bool flag)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.BlockNetworkImage = flag;
			}
			#pragma warning restore 0169

			static IntPtr id_getBlockNetworkImage;
			static IntPtr id_setBlockNetworkImage_Z;
			/// <summary>
			/// Boolean property over getBlockNetworkImage and setBlockNetworkImage.
			/// </summary>
			public virtual unsafe bool BlockNetworkImage {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='getBlockNetworkImage' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getBlockNetworkImage", "()Z", "GetGetBlockNetworkImageHandler")]
				get {
					if (id_getBlockNetworkImage == IntPtr.Zero)
						id_getBlockNetworkImage = JNIEnv.GetMethodID (class_ref, "getBlockNetworkImage", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_getBlockNetworkImage);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBlockNetworkImage", "()Z"));
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='setBlockNetworkImage' and count(parameter)=1 and parameter[1][@type='boolean']]"
				[global::Android.Runtime.Register ("setBlockNetworkImage", "(Z)V", "GetSetBlockNetworkImage_ZHandler")]
				set {
					if (id_setBlockNetworkImage_Z == IntPtr.Zero)
						id_setBlockNetworkImage_Z = JNIEnv.GetMethodID (class_ref, "setBlockNetworkImage", "(Z)V");
					// The argument buffer lives on the stack for this call only. JNI reads the
					// value out of it during the call, so nothing outlives the setter.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setBlockNetworkImage_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBlockNetworkImage", "(Z)V"), __args);
				}
			}

			/// <summary>
			/// Callback delegate for getBlockNetworkLoads.
			/// </summary>
			static Delegate cb_getBlockNetworkLoads;
			#pragma warning disable 0169
			static Delegate GetGetBlockNetworkLoadsHandler ()
			{
				if (cb_getBlockNetworkLoads == null)
					cb_getBlockNetworkLoads = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetBlockNetworkLoads);
				return cb_getBlockNetworkLoads;
			}

			/// <summary>
			/// Java-side read on a subclass peer, answered by the managed property.
			/// </summary>
			static bool n_GetBlockNetworkLoads (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.BlockNetworkLoads;
			}
			#pragma warning restore 0169

			static Delegate cb_setBlockNetworkLoads_Z;
			#pragma warning disable 0169
			static Delegate GetSetBlockNetworkLoads_ZHandler ()
			{
				if (cb_setBlockNetworkLoads_Z == null)
					cb_setBlockNetworkLoads_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetBlockNetworkLoads_Z);
				return cb_setBlockNetworkLoads_Z;
			}

			/// <summary>
			/// Java-side write on a subclass peer, passed to the managed setter.
			/// </summary>
			static void n_SetBlockNetworkLoads_Z (IntPtr jnienv, IntPtr native__this, bool flag)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.BlockNetworkLoads = flag;
			}
			#pragma warning restore 0169

			static IntPtr id_getBlockNetworkLoads;
			static IntPtr id_setBlockNetworkLoads_Z;
			/// <summary>
			/// Boolean property over getBlockNetworkLoads and setBlockNetworkLoads. The two values
			/// are sent independently of BlockNetworkImage.
			/// </summary>
			public virtual unsafe bool BlockNetworkLoads {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='getBlockNetworkLoads' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getBlockNetworkLoads", "()Z", "GetGetBlockNetworkLoadsHandler")]
				get {
					if (id_getBlockNetworkLoads == IntPtr.Zero)
						id_getBlockNetworkLoads = JNIEnv.GetMethodID (class_ref, "getBlockNetworkLoads", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_getBlockNetworkLoads);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBlockNetworkLoads", "()Z"));
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='setBlockNetworkLoads' and count(parameter)=1 and parameter[1][@type='boolean']]"
				[global::Android.Runtime.Register ("setBlockNetworkLoads", "(Z)V", "GetSetBlockNetworkLoads_ZHandler")]
				set {
					if (id_setBlockNetworkLoads_Z == IntPtr.Zero)
						id_setBlockNetworkLoads_Z = JNIEnv.GetMethodID (class_ref, "setBlockNetworkLoads", "(Z)V");
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setBlockNetworkLoads_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBlockNetworkLoads", "(Z)V"), __args);
				}
			}

			/// <summary>
			/// Callback delegate for getBridge.
			/// </summary>
			static Delegate cb_getBridge;
			#pragma warning disable 0169
			static Delegate GetGetBridgeHandler ()
			{
				if (cb_getBridge == null)
					cb_getBridge = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBridge);
				return cb_getBridge;
			}

			/// <summary>
			/// Runs when Java calls getBridge on a subclass peer. ToLocalJniHandle turns the
			/// managed result into a local reference, which becomes the native method's return
			/// value.
			/// </summary>
			static IntPtr n_GetBridge (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Bridge);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Method ID for getBridge, cached on the first read.
			/// </summary>
			static IntPtr id_getBridge;
			/// <summary>
			/// Protected and read-only: only subclasses can read it, and no setter is bound. The
			/// value comes from Java getBridge.
			/// </summary>
			protected virtual unsafe global::Java.Lang.Object Bridge {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='getBridge' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getBridge", "()Ljava/lang/Object;", "GetGetBridgeHandler")]
				get {
					if (id_getBridge == IntPtr.Zero)
						id_getBridge = JNIEnv.GetMethodID (class_ref, "getBridge", "()Ljava/lang/Object;");
					// TransferLocalRef lets the wrapper take the returned local reference, so none
					// is left behind in the local reference table.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getBridge), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBridge", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Callback delegate for getBuiltInZoomControls.
			/// </summary>
			static Delegate cb_getBuiltInZoomControls;
			#pragma warning disable 0169
			static Delegate GetGetBuiltInZoomControlsHandler ()
			{
				if (cb_getBuiltInZoomControls == null)
					cb_getBuiltInZoomControls = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetBuiltInZoomControls);
				return cb_getBuiltInZoomControls;
			}

			/// <summary>
			/// Answers Java's getBuiltInZoomControls on a subclass peer from the managed property.
			/// </summary>
			static bool n_GetBuiltInZoomControls (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.BuiltInZoomControls;
			}
			#pragma warning restore 0169

			static Delegate cb_setBuiltInZoomControls_Z;
			#pragma warning disable 0169
			static Delegate GetSetBuiltInZoomControls_ZHandler ()
			{
				if (cb_setBuiltInZoomControls_Z == null)
					cb_setBuiltInZoomControls_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetBuiltInZoomControls_Z);
				return cb_setBuiltInZoomControls_Z;
			}

			/// <summary>
			/// Forwards Java's setBuiltInZoomControls, with its enabled argument, to the managed
			/// setter.
			/// </summary>
			static void n_SetBuiltInZoomControls_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.BuiltInZoomControls = enabled;
			}
			#pragma warning restore 0169

			static IntPtr id_getBuiltInZoomControls;
			static IntPtr id_setBuiltInZoomControls_Z;
			/// <summary>
			/// Boolean property over getBuiltInZoomControls and setBuiltInZoomControls. It is
			/// separate from SetSupportZoom and SupportZoom further down, and nothing here keeps
			/// the two in step.
			/// </summary>
			public virtual unsafe bool BuiltInZoomControls {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='getBuiltInZoomControls' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getBuiltInZoomControls", "()Z", "GetGetBuiltInZoomControlsHandler")]
				get {
					if (id_getBuiltInZoomControls == IntPtr.Zero)
						id_getBuiltInZoomControls = JNIEnv.GetMethodID (class_ref, "getBuiltInZoomControls", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_getBuiltInZoomControls);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBuiltInZoomControls", "()Z"));
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='setBuiltInZoomControls' and count(parameter)=1 and parameter[1][@type='boolean']]"
				[global::Android.Runtime.Register ("setBuiltInZoomControls", "(Z)V", "GetSetBuiltInZoomControls_ZHandler")]
				set {
					if (id_setBuiltInZoomControls_Z == IntPtr.Zero)
						id_setBuiltInZoomControls_Z = JNIEnv.GetMethodID (class_ref, "setBuiltInZoomControls", "(Z)V");
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setBuiltInZoomControls_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBuiltInZoomControls", "(Z)V"), __args);
				}
			}

			/// <summary>
			/// Callback delegate for getCacheMode, typed to return an int.
			/// </summary>
			static Delegate cb_getCacheMode;
			#pragma warning disable 0169
			static Delegate GetGetCacheModeHandler ()
			{
				if (cb_getCacheMode == null)
					cb_getCacheMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCacheMode);
				return cb_getCacheMode;
			}

			/// <summary>
			/// A jint marshals straight to int, so the managed CacheMode is returned to Java
			/// unchanged.
			/// </summary>
			static int n_GetCacheMode (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.CacheMode;
			}
			#pragma warning restore 0169

			static Delegate cb_setCacheMode_I;
			#pragma warning disable 0169
			static Delegate GetSetCacheMode_IHandler ()
			{
				if (cb_setCacheMode_I == null)
					cb_setCacheMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCacheMode_I);
				return cb_setCacheMode_I;
			}

			/// <summary>
			/// Java's setCacheMode on a subclass peer passes mode straight to the managed setter.
			/// </summary>
			static void n_SetCacheMode_I (IntPtr jnienv, IntPtr native__this, int mode)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.CacheMode = mode;
			}
			#pragma warning restore 0169

			static IntPtr id_getCacheMode;
			static IntPtr id_setCacheMode_I;
			/// <summary>
			/// Int property over getCacheMode and setCacheMode. For example, setting LoadCacheOnly
			/// sends 3 through (I)V. Any other int, such as 0, which none of the constants here
			/// uses, is passed on unchanged without a managed check.
			/// </summary>
			public virtual unsafe int CacheMode {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='getCacheMode' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getCacheMode", "()I", "GetGetCacheModeHandler")]
				get {
					if (id_getCacheMode == IntPtr.Zero)
						id_getCacheMode = JNIEnv.GetMethodID (class_ref, "getCacheMode", "()I");
					// CallIntMethod returns the jint from Java getCacheMode.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getCacheMode);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCacheMode", "()I"));
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='setCacheMode' and count(parameter)=1 and parameter[1][@type='int']]"
				[global::Android.Runtime.Register ("setCacheMode", "(I)V", "GetSetCacheMode_IHandler")]
				set {
					if (id_setCacheMode_I == IntPtr.Zero)
						id_setCacheMode_I = JNIEnv.GetMethodID (class_ref, "setCacheMode", "(I)V");
					JValue* __args = stackalloc JValue [1];
					// JValue stores the int as a jint.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCacheMode_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCacheMode", "(I)V"), __args);
				}
			}

			/// <summary>
			/// Callback delegate for getDatabaseEnabled.
			/// </summary>
			static Delegate cb_getDatabaseEnabled;
			#pragma warning disable 0169
			static Delegate GetGetDatabaseEnabledHandler ()
			{
				if (cb_getDatabaseEnabled == null)
					cb_getDatabaseEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetDatabaseEnabled);
				return cb_getDatabaseEnabled;
			}

			/// <summary>
			/// Java's read on a subclass peer is answered by the managed property.
			/// </summary>
			static bool n_GetDatabaseEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.DatabaseEnabled;
			}
			#pragma warning restore 0169

			static Delegate cb_setDatabaseEnabled_Z;
			#pragma warning disable 0169
			static Delegate GetSetDatabaseEnabled_ZHandler ()
			{
				if (cb_setDatabaseEnabled_Z == null)
					cb_setDatabaseEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDatabaseEnabled_Z);
				return cb_setDatabaseEnabled_Z;
			}

			/// <summary>
			/// Java's write on a subclass peer goes to the managed setter.
			/// </summary>
			static void n_SetDatabaseEnabled_Z (IntPtr jnienv, IntPtr native__this, bool flag)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.DatabaseEnabled = flag;
			}
			#pragma warning restore 0169

			static IntPtr id_getDatabaseEnabled;
			static IntPtr id_setDatabaseEnabled_Z;
			/// <summary>
			/// Boolean property over getDatabaseEnabled and setDatabaseEnabled.
			/// </summary>
			public virtual unsafe bool DatabaseEnabled {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='getDatabaseEnabled' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getDatabaseEnabled", "()Z", "GetGetDatabaseEnabledHandler")]
				get {
					if (id_getDatabaseEnabled == IntPtr.Zero)
						id_getDatabaseEnabled = JNIEnv.GetMethodID (class_ref, "getDatabaseEnabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_getDatabaseEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDatabaseEnabled", "()Z"));
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='setDatabaseEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
				[global::Android.Runtime.Register ("setDatabaseEnabled", "(Z)V", "GetSetDatabaseEnabled_ZHandler")]
				set {
					if (id_setDatabaseEnabled_Z == IntPtr.Zero)
						id_setDatabaseEnabled_Z = JNIEnv.GetMethodID (class_ref, "setDatabaseEnabled", "(Z)V");
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDatabaseEnabled_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDatabaseEnabled", "(Z)V"), __args);
				}
			}

			/// <summary>
			/// Callback delegate for getDefaultFixedFontSize.
			/// </summary>
			static Delegate cb_getDefaultFixedFontSize;
			#pragma warning disable 0169
			static Delegate GetGetDefaultFixedFontSizeHandler ()
			{
				if (cb_getDefaultFixedFontSize == null)
					cb_getDefaultFixedFontSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDefaultFixedFontSize);
				return cb_getDefaultFixedFontSize;
			}

			/// <summary>
			/// Returns the managed DefaultFixedFontSize as a jint to the Java caller.
			/// </summary>
			static int n_GetDefaultFixedFontSize (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.DefaultFixedFontSize;
			}
			#pragma warning restore 0169

			static Delegate cb_setDefaultFixedFontSize_I;
			#pragma warning disable 0169
			static Delegate GetSetDefaultFixedFontSize_IHandler ()
			{
				if (cb_setDefaultFixedFontSize_I == null)
					cb_setDefaultFixedFontSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDefaultFixedFontSize_I);
				return cb_setDefaultFixedFontSize_I;
			}

			/// <summary>
			/// Forwards the size Java passes to the managed setter.
			/// </summary>
			static void n_SetDefaultFixedFontSize_I (IntPtr jnienv, IntPtr native__this, int size)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.DefaultFixedFontSize = size;
			}
			#pragma warning restore 0169

			static IntPtr id_getDefaultFixedFontSize;
			static IntPtr id_setDefaultFixedFontSize_I;
			/// <summary>
			/// Int property over getDefaultFixedFontSize and setDefaultFixedFontSize. A value such
			/// as 13 goes through (I)V unchanged; the managed side does no range check.
			/// </summary>
			public virtual unsafe int DefaultFixedFontSize {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='getDefaultFixedFontSize' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getDefaultFixedFontSize", "()I", "GetGetDefaultFixedFontSizeHandler")]
				get {
					if (id_getDefaultFixedFontSize == IntPtr.Zero)
						id_getDefaultFixedFontSize = JNIEnv.GetMethodID (class_ref, "getDefaultFixedFontSize", "()I");
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getDefaultFixedFontSize);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefaultFixedFontSize", "()I"));
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='setDefaultFixedFontSize' and count(parameter)=1 and parameter[1][@type='int']]"
				[global::Android.Runtime.Register ("setDefaultFixedFontSize", "(I)V", "GetSetDefaultFixedFontSize_IHandler")]
				set {
					if (id_setDefaultFixedFontSize_I == IntPtr.Zero)
						id_setDefaultFixedFontSize_I = JNIEnv.GetMethodID (class_ref, "setDefaultFixedFontSize", "(I)V");
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDefaultFixedFontSize_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDefaultFixedFontSize", "(I)V"), __args);
				}
			}

			/// <summary>
			/// Callback delegate for getDefaultFontSize.
			/// </summary>
			static Delegate cb_getDefaultFontSize;
			#pragma warning disable 0169
			static Delegate GetGetDefaultFontSizeHandler ()
			{
				if (cb_getDefaultFontSize == null)
					cb_getDefaultFontSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDefaultFontSize);
				return cb_getDefaultFontSize;
			}

			/// <summary>
			/// Returns the managed DefaultFontSize as a jint to the Java caller.
			/// </summary>
			static int n_GetDefaultFontSize (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.DefaultFontSize;
			}
			#pragma warning restore 0169

			static Delegate cb_setDefaultFontSize_I;
			#pragma warning disable 0169
			static Delegate GetSetDefaultFontSize_IHandler ()
			{
				if (cb_setDefaultFontSize_I == null)
					cb_setDefaultFontSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDefaultFontSize_I);
				return cb_setDefaultFontSize_I;
			}

			/// <summary>
			/// Forwards the size Java passes to the managed setter.
			/// </summary>
			static void n_SetDefaultFontSize_I (IntPtr jnienv, IntPtr native__this, int size)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.DefaultFontSize = size;
			}
			#pragma warning restore 0169

			static IntPtr id_getDefaultFontSize;
			static IntPtr id_setDefaultFontSize_I;
			/// <summary>
			/// Int property over getDefaultFontSize and setDefaultFontSize. It is independent of
			/// DefaultFixedFontSize, and neither value is clamped here.
			/// </summary>
			public virtual unsafe int DefaultFontSize {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='getDefaultFontSize' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getDefaultFontSize", "()I", "GetGetDefaultFontSizeHandler")]
				get {
					if (id_getDefaultFontSize == IntPtr.Zero)
						id_getDefaultFontSize = JNIEnv.GetMethodID (class_ref, "getDefaultFontSize", "()I");
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getDefaultFontSize);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefaultFontSize", "()I"));
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='setDefaultFontSize' and count(parameter)=1 and parameter[1][@type='int']]"
				[global::Android.Runtime.Register ("setDefaultFontSize", "(I)V", "GetSetDefaultFontSize_IHandler")]
				set {
					if (id_setDefaultFontSize_I == IntPtr.Zero)
						id_setDefaultFontSize_I = JNIEnv.GetMethodID (class_ref, "setDefaultFontSize", "(I)V");
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDefaultFontSize_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDefaultFontSize", "(I)V"), __args);
				}
			}

			/// <summary>
			/// Callback delegate for getDomStorageEnabled.
			/// </summary>
			static Delegate cb_getDomStorageEnabled;
			#pragma warning disable 0169
			static Delegate GetGetDomStorageEnabledHandler ()
			{
				if (cb_getDomStorageEnabled == null)
					cb_getDomStorageEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetDomStorageEnabled);
				return cb_getDomStorageEnabled;
			}

			/// <summary>
			/// Answers Java's read on a subclass peer from the managed property.
			/// </summary>
			static bool n_GetDomStorageEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.DomStorageEnabled;
			}
			#pragma warning restore 0169

			static Delegate cb_setDomStorageEnabled_Z;
			#pragma warning disable 0169
			static Delegate GetSetDomStorageEnabled_ZHandler ()
			{
				if (cb_setDomStorageEnabled_Z == null)
					cb_setDomStorageEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDomStorageEnabled_Z);
				return cb_setDomStorageEnabled_Z;
			}

			/// <summary>
			/// Passes Java's write on a subclass peer to the managed setter.
			/// </summary>
			static void n_SetDomStorageEnabled_Z (IntPtr jnienv, IntPtr native__this, bool flag)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.DomStorageEnabled = flag;
			}
			#pragma warning restore 0169

			static IntPtr id_getDomStorageEnabled;
			static IntPtr id_setDomStorageEnabled_Z;
			/// <summary>
			/// Boolean property over getDomStorageEnabled and setDomStorageEnabled.
			/// </summary>
			public virtual unsafe bool DomStorageEnabled {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='getDomStorageEnabled' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getDomStorageEnabled", "()Z", "GetGetDomStorageEnabledHandler")]
				get {
					if (id_getDomStorageEnabled == IntPtr.Zero)
						id_getDomStorageEnabled = JNIEnv.GetMethodID (class_ref, "getDomStorageEnabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_getDomStorageEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDomStorageEnabled", "()Z"));
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='setDomStorageEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
				[global::Android.Runtime.Register ("setDomStorageEnabled", "(Z)V", "GetSetDomStorageEnabled_ZHandler")]
				set {
					if (id_setDomStorageEnabled_Z == IntPtr.Zero)
						id_setDomStorageEnabled_Z = JNIEnv.GetMethodID (class_ref, "setDomStorageEnabled", "(Z)V");
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDomStorageEnabled_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDomStorageEnabled", "(Z)V"), __args);
				}
			}

			/// <summary>
			/// Callback delegate for getJavaScriptCanOpenWindowsAutomatically.
			/// </summary>
			static Delegate cb_getJavaScriptCanOpenWindowsAutomatically;
			#pragma warning disable 0169
			static Delegate GetGetJavaScriptCanOpenWindowsAutomaticallyHandler ()
			{
				if (cb_getJavaScriptCanOpenWindowsAutomatically == null)
					cb_getJavaScriptCanOpenWindowsAutomatically = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetJavaScriptCanOpenWindowsAutomatically);
				return cb_getJavaScriptCanOpenWindowsAutomatically;
			}

			/// <summary>
			/// Answers Java's read on a subclass peer from the managed property.
			/// </summary>
			static bool n_GetJavaScriptCanOpenWindowsAutomatically (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.JavaScriptCanOpenWindowsAutomatically;
			}
			#pragma warning restore 0169

			static Delegate cb_setJavaScriptCanOpenWindowsAutomatically_Z;
			#pragma warning disable 0169
			static Delegate GetSetJavaScriptCanOpenWindowsAutomatically_ZHandler ()
			{
				if (cb_setJavaScriptCanOpenWindowsAutomatically_Z == null)
					cb_setJavaScriptCanOpenWindowsAutomatically_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetJavaScriptCanOpenWindowsAutomatically_Z);
				return cb_setJavaScriptCanOpenWindowsAutomatically_Z;
			}

			/// <summary>
			/// Passes Java's write on a subclass peer to the managed setter.
			/// </summary>
			static void n_SetJavaScriptCanOpenWindowsAutomatically_Z (IntPtr jnienv, IntPtr native__this, bool flag)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.JavaScriptCanOpenWindowsAutomatically = flag;
			}
			#pragma warning restore 0169

			static IntPtr id_getJavaScriptCanOpenWindowsAutomatically;
			static IntPtr id_setJavaScriptCanOpenWindowsAutomatically_Z;
			/// <summary>
			/// Boolean property over the Java getter and setter of the same name. It is set
			/// independently of JavaScriptEnabled; nothing here makes one depend on the other.
			/// </summary>
			public virtual unsafe bool JavaScriptCanOpenWindowsAutomatically {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='getJavaScriptCanOpenWindowsAutomatically' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getJavaScriptCanOpenWindowsAutomatically", "()Z", "GetGetJavaScriptCanOpenWindowsAutomaticallyHandler")]
				get {
					if (id_getJavaScriptCanOpenWindowsAutomatically == IntPtr.Zero)
						id_getJavaScriptCanOpenWindowsAutomatically = JNIEnv.GetMethodID (class_ref, "getJavaScriptCanOpenWindowsAutomatically", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_getJavaScriptCanOpenWindowsAutomatically);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getJavaScriptCanOpenWindowsAutomatically", "()Z"));
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='setJavaScriptCanOpenWindowsAutomatically' and count(parameter)=1 and parameter[1][@type='boolean']]"
				[global::Android.Runtime.Register ("setJavaScriptCanOpenWindowsAutomatically", "(Z)V", "GetSetJavaScriptCanOpenWindowsAutomatically_ZHandler")]
				set {
					if (id_setJavaScriptCanOpenWindowsAutomatically_Z == IntPtr.Zero)
						id_setJavaScriptCanOpenWindowsAutomatically_Z = JNIEnv.GetMethodID (class_ref, "setJavaScriptCanOpenWindowsAutomatically", "(Z)V");
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setJavaScriptCanOpenWindowsAutomatically_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setJavaScriptCanOpenWindowsAutomatically", "(Z)V"), __args);
				}
			}

			/// <summary>
			/// Callback delegate for getJavaScriptEnabled.
			/// </summary>
			static Delegate cb_getJavaScriptEnabled;
			#pragma warning disable 0169
			static Delegate GetGetJavaScriptEnabledHandler ()
			{
				if (cb_getJavaScriptEnabled == null)
					cb_getJavaScriptEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetJavaScriptEnabled);
				return cb_getJavaScriptEnabled;
			}

			/// <summary>
			/// Answers Java's read on a subclass peer from the managed property.
			/// </summary>
			static bool n_GetJavaScriptEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.JavaScriptEnabled;
			}
			#pragma warning restore 0169

			static Delegate cb_setJavaScriptEnabled_Z;
			#pragma warning disable 0169
			static Delegate GetSetJavaScriptEnabled_ZHandler ()
			{
				if (cb_setJavaScriptEnabled_Z == null)
					cb_setJavaScriptEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetJavaScriptEnabled_Z);
				return cb_setJavaScriptEnabled_Z;
			}

			/// <summary>
			/// Passes Java's write on a subclass peer to the managed setter.
			/// </summary>
			static void n_SetJavaScriptEnabled_Z (IntPtr jnienv, IntPtr native__this, bool flag)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.JavaScriptEnabled = flag;
			}
			#pragma warning restore 0169

			static IntPtr id_getJavaScriptEnabled;
			static IntPtr id_setJavaScriptEnabled_Z;
			/// <summary>
			/// Boolean property over getJavaScriptEnabled and setJavaScriptEnabled.
			/// </summary>
			public virtual unsafe bool JavaScriptEnabled {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='getJavaScriptEnabled' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getJavaScriptEnabled", "()Z", "GetGetJavaScriptEnabledHandler")]
				get {
					if (id_getJavaScriptEnabled == IntPtr.Zero)
						id_getJavaScriptEnabled = JNIEnv.GetMethodID (class_ref, "getJavaScriptEnabled", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_getJavaScriptEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getJavaScriptEnabled", "()Z"));
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='setJavaScriptEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
				[global::Android.Runtime.Register ("setJavaScriptEnabled", "(Z)V", "GetSetJavaScriptEnabled_ZHandler")]
				set {
					if (id_setJavaScriptEnabled_Z == IntPtr.Zero)
						id_setJavaScriptEnabled_Z = JNIEnv.GetMethodID (class_ref, "setJavaScriptEnabled", "(Z)V");
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setJavaScriptEnabled_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setJavaScriptEnabled", "(Z)V"), __args);
				}
			}

			/// <summary>
			/// Callback delegate for getLoadWithOverviewMode.
			/// </summary>
			static Delegate cb_getLoadWithOverviewMode;
			#pragma warning disable 0169
			static Delegate GetGetLoadWithOverviewModeHandler ()
			{
				if (cb_getLoadWithOverviewMode == null)
					cb_getLoadWithOverviewMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetLoadWithOverviewMode);
				return cb_getLoadWithOverviewMode;
			}

			/// <summary>
			/// Answers Java's read on a subclass peer from the managed property.
			/// </summary>
			static bool n_GetLoadWithOverviewMode (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.LoadWithOverviewMode;
			}
			#pragma warning restore 0169

			static Delegate cb_setLoadWithOverviewMode_Z;
			#pragma warning disable 0169
			static Delegate GetSetLoadWithOverviewMode_ZHandler ()
			{
				if (cb_setLoadWithOverviewMode_Z == null)
					cb_setLoadWithOverviewMode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLoadWithOverviewMode_Z);
				return cb_setLoadWithOverviewMode_Z;
			}

			/// <summary>
			/// Passes the overview flag from Java to the managed setter.
			/// </summary>
			static void n_SetLoadWithOverviewMode_Z (IntPtr jnienv, IntPtr native__this, bool overview)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.LoadWithOverviewMode = overview;
			}
			#pragma warning restore 0169

			static IntPtr id_getLoadWithOverviewMode;
			static IntPtr id_setLoadWithOverviewMode_Z;
			/// <summary>
			/// Boolean property over getLoadWithOverviewMode and setLoadWithOverviewMode.
			/// </summary>
			public virtual unsafe bool LoadWithOverviewMode {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='getLoadWithOverviewMode' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getLoadWithOverviewMode", "()Z", "GetGetLoadWithOverviewModeHandler")]
				get {
					if (id_getLoadWithOverviewMode == IntPtr.Zero)
						id_getLoadWithOverviewMode = JNIEnv.GetMethodID (class_ref, "getLoadWithOverviewMode", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_getLoadWithOverviewMode);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLoadWithOverviewMode", "()Z"));
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='setLoadWithOverviewMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
				[global::Android.Runtime.Register ("setLoadWithOverviewMode", "(Z)V", "GetSetLoadWithOverviewMode_ZHandler")]
				set {
					if (id_setLoadWithOverviewMode_Z == IntPtr.Zero)
						id_setLoadWithOverviewMode_Z = JNIEnv.GetMethodID (class_ref, "setLoadWithOverviewMode", "(Z)V");
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLoadWithOverviewMode_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLoadWithOverviewMode", "(Z)V"), __args);
				}
			}

			/// <summary>
			/// Callback delegate for getLoadsImagesAutomatically.
			/// </summary>
			static Delegate cb_getLoadsImagesAutomatically;
			#pragma warning disable 0169
			static Delegate GetGetLoadsImagesAutomaticallyHandler ()
			{
				if (cb_getLoadsImagesAutomatically == null)
					cb_getLoadsImagesAutomatically = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetLoadsImagesAutomatically);
				return cb_getLoadsImagesAutomatically;
			}

			/// <summary>
			/// Answers Java's read on a subclass peer from the managed property.
			/// </summary>
			static bool n_GetLoadsImagesAutomatically (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.LoadsImagesAutomatically;
			}
			#pragma warning restore 0169

			static Delegate cb_setLoadsImagesAutomatically_Z;
			#pragma warning disable 0169
			static Delegate GetSetLoadsImagesAutomatically_ZHandler ()
			{
				if (cb_setLoadsImagesAutomatically_Z == null)
					cb_setLoadsImagesAutomatically_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLoadsImagesAutomatically_Z);
				return cb_setLoadsImagesAutomatically_Z;
			}

			/// <summary>
			/// Passes Java's write on a subclass peer to the managed setter.
			/// </summary>
			static void n_SetLoadsImagesAutomatically_Z (IntPtr jnienv, IntPtr native__this, bool flag)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.LoadsImagesAutomatically = flag;
			}
			#pragma warning restore 0169

			static IntPtr id_getLoadsImagesAutomatically;
			static IntPtr id_setLoadsImagesAutomatically_Z;
			/// <summary>
			/// Boolean property over getLoadsImagesAutomatically and setLoadsImagesAutomatically.
			/// It is sent separately from BlockNetworkImage and BlockNetworkLoads.
			/// </summary>
			public virtual unsafe bool LoadsImagesAutomatically {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='getLoadsImagesAutomatically' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getLoadsImagesAutomatically", "()Z", "GetGetLoadsImagesAutomaticallyHandler")]
				get {
					if (id_getLoadsImagesAutomatically == IntPtr.Zero)
						id_getLoadsImagesAutomatically = JNIEnv.GetMethodID (class_ref, "getLoadsImagesAutomatically", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_getLoadsImagesAutomatically);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLoadsImagesAutomatically", "()Z"));
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='setLoadsImagesAutomatically' and count(parameter)=1 and parameter[1][@type='boolean']]"
				[global::Android.Runtime.Register ("setLoadsImagesAutomatically", "(Z)V", "GetSetLoadsImagesAutomatically_ZHandler")]
				set {
					if (id_setLoadsImagesAutomatically_Z == IntPtr.Zero)
						id_setLoadsImagesAutomatically_Z = JNIEnv.GetMethodID (class_ref, "setLoadsImagesAutomatically", "(Z)V");
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLoadsImagesAutomatically_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLoadsImagesAutomatically", "(Z)V"), __args);
				}
			}

			/// <summary>
			/// Callback delegate for getMediaPlaybackRequiresUserGesture.
			/// </summary>
			static Delegate cb_getMediaPlaybackRequiresUserGesture;
			#pragma warning disable 0169
			static Delegate GetGetMediaPlaybackRequiresUserGestureHandler ()
			{
				if (cb_getMediaPlaybackRequiresUserGesture == null)
					cb_getMediaPlaybackRequiresUserGesture = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetMediaPlaybackRequiresUserGesture);
				return cb_getMediaPlaybackRequiresUserGesture;
			}

			/// <summary>
			/// Answers Java's read on a subclass peer from the managed property.
			/// </summary>
			static bool n_GetMediaPlaybackRequiresUserGesture (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.MediaPlaybackRequiresUserGesture;
			}
			#pragma warning restore 0169

			static Delegate cb_setMediaPlaybackRequiresUserGesture_Z;
			#pragma warning disable 0169
			static Delegate GetSetMediaPlaybackRequiresUserGesture_ZHandler ()
			{
				if (cb_setMediaPlaybackRequiresUserGesture_Z == null)
					cb_setMediaPlaybackRequiresUserGesture_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetMediaPlaybackRequiresUserGesture_Z);
				return cb_setMediaPlaybackRequiresUserGesture_Z;
			}

			/// <summary>
			/// Passes the require flag from Java to the managed setter.
			/// </summary>
			static void n_SetMediaPlaybackRequiresUserGesture_Z (IntPtr jnienv, IntPtr native__this, bool require)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.MediaPlaybackRequiresUserGesture = require;
			}
			#pragma warning restore 0169

			static IntPtr id_getMediaPlaybackRequiresUserGesture;
			static IntPtr id_setMediaPlaybackRequiresUserGesture_Z;
			/// <summary>
			/// Boolean property over getMediaPlaybackRequiresUserGesture and its setter.
			/// </summary>
			public virtual unsafe bool MediaPlaybackRequiresUserGesture {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='getMediaPlaybackRequiresUserGesture' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getMediaPlaybackRequiresUserGesture", "()Z", "GetGetMediaPlaybackRequiresUserGestureHandler")]
				get {
					if (id_getMediaPlaybackRequiresUserGesture == IntPtr.Zero)
						id_getMediaPlaybackRequiresUserGesture = JNIEnv.GetMethodID (class_ref, "getMediaPlaybackRequiresUserGesture", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_getMediaPlaybackRequiresUserGesture);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaPlaybackRequiresUserGesture", "()Z"));
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='setMediaPlaybackRequiresUserGesture' and count(parameter)=1 and parameter[1][@type='boolean']]"
				[global::Android.Runtime.Register ("setMediaPlaybackRequiresUserGesture", "(Z)V", "GetSetMediaPlaybackRequiresUserGesture_ZHandler")]
				set {
					if (id_setMediaPlaybackRequiresUserGesture_Z == IntPtr.Zero)
						id_setMediaPlaybackRequiresUserGesture_Z = JNIEnv.GetMethodID (class_ref, "setMediaPlaybackRequiresUserGesture", "(Z)V");
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMediaPlaybackRequiresUserGesture_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMediaPlaybackRequiresUserGesture", "(Z)V"), __args);
				}
			}

			/// <summary>
			/// Callback delegate for getSaveFormData.
			/// </summary>
			static Delegate cb_getSaveFormData;
			#pragma warning disable 0169
			static Delegate GetGetSaveFormDataHandler ()
			{
				if (cb_getSaveFormData == null)
					cb_getSaveFormData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetSaveFormData);
				return cb_getSaveFormData;
			}

			/// <summary>
			/// Answers Java's read on a subclass peer from the managed property.
			/// </summary>
			static bool n_GetSaveFormData (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.SaveFormData;
			}
			#pragma warning restore 0169

			static Delegate cb_setSaveFormData_Z;
			#pragma warning disable 0169
			static Delegate GetSetSaveFormData_ZHandler ()
			{
				if (cb_setSaveFormData_Z == null)
					cb_setSaveFormData_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSaveFormData_Z);
				return cb_setSaveFormData_Z;
			}

			/// <summary>
			/// Passes the enable flag from Java to the managed setter.
			/// </summary>
			static void n_SetSaveFormData_Z (IntPtr jnienv, IntPtr native__this, bool enable)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SaveFormData = enable;
			}
			#pragma warning restore 0169

			static IntPtr id_getSaveFormData;
			static IntPtr id_setSaveFormData_Z;
			/// <summary>
			/// Boolean property over getSaveFormData and setSaveFormData.
			/// </summary>
			public virtual unsafe bool SaveFormData {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='getSaveFormData' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getSaveFormData", "()Z", "GetGetSaveFormDataHandler")]
				get {
					if (id_getSaveFormData == IntPtr.Zero)
						id_getSaveFormData = JNIEnv.GetMethodID (class_ref, "getSaveFormData", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_getSaveFormData);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSaveFormData", "()Z"));
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='setSaveFormData' and count(parameter)=1 and parameter[1][@type='boolean']]"
				[global::Android.Runtime.Register ("setSaveFormData", "(Z)V", "GetSetSaveFormData_ZHandler")]
				set {
					if (id_setSaveFormData_Z == IntPtr.Zero)
						id_setSaveFormData_Z = JNIEnv.GetMethodID (class_ref, "setSaveFormData", "(Z)V");
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setSaveFormData_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSaveFormData", "(Z)V"), __args);
				}
			}

			/// <summary>
			/// Callback delegate for getSupportQuirksMode.
			/// </summary>
			static Delegate cb_getSupportQuirksMode;
			#pragma warning disable 0169
			static Delegate GetGetSupportQuirksModeHandler ()
			{
				if (cb_getSupportQuirksMode == null)
					cb_getSupportQuirksMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetSupportQuirksMode);
				return cb_getSupportQuirksMode;
			}

			/// <summary>
			/// Answers Java's read on a subclass peer from the managed property.
			/// </summary>
			static bool n_GetSupportQuirksMode (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.SupportQuirksMode;
			}
			#pragma warning restore 0169

			static Delegate cb_setSupportQuirksMode_Z;
			#pragma warning disable 0169
			static Delegate GetSetSupportQuirksMode_ZHandler ()
			{
				if (cb_setSupportQuirksMode_Z == null)
					cb_setSupportQuirksMode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSupportQuirksMode_Z);
				return cb_setSupportQuirksMode_Z;
			}

			/// <summary>
			/// Passes the enable flag from Java to the managed setter.
			/// </summary>
			static void n_SetSupportQuirksMode_Z (IntPtr jnienv, IntPtr native__this, bool enable)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SupportQuirksMode = enable;
			}
			#pragma warning restore 0169

			static IntPtr id_getSupportQuirksMode;
			static IntPtr id_setSupportQuirksMode_Z;
			/// <summary>
			/// Boolean property over getSupportQuirksMode and setSupportQuirksMode.
			/// </summary>
			public virtual unsafe bool SupportQuirksMode {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='getSupportQuirksMode' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getSupportQuirksMode", "()Z", "GetGetSupportQuirksModeHandler")]
				get {
					if (id_getSupportQuirksMode == IntPtr.Zero)
						id_getSupportQuirksMode = JNIEnv.GetMethodID (class_ref, "getSupportQuirksMode", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_getSupportQuirksMode);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSupportQuirksMode", "()Z"));
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='setSupportQuirksMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
				[global::Android.Runtime.Register ("setSupportQuirksMode", "(Z)V", "GetSetSupportQuirksMode_ZHandler")]
				set {
					if (id_setSupportQuirksMode_Z == IntPtr.Zero)
						id_setSupportQuirksMode_Z = JNIEnv.GetMethodID (class_ref, "setSupportQuirksMode", "(Z)V");
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setSupportQuirksMode_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSupportQuirksMode", "(Z)V"), __args);
				}
			}

			/// <summary>
			/// Callback delegate for getSupportSpatialNavigation.
			/// </summary>
			static Delegate cb_getSupportSpatialNavigation;
			#pragma warning disable 0169
			static Delegate GetGetSupportSpatialNavigationHandler ()
			{
				if (cb_getSupportSpatialNavigation == null)
					cb_getSupportSpatialNavigation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetSupportSpatialNavigation);
				return cb_getSupportSpatialNavigation;
			}

			/// <summary>
			/// Answers Java's read on a subclass peer from the managed property.
			/// </summary>
			static bool n_GetSupportSpatialNavigation (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.SupportSpatialNavigation;
			}
			#pragma warning restore 0169

			static Delegate cb_setSupportSpatialNavigation_Z;
			#pragma warning disable 0169
			static Delegate GetSetSupportSpatialNavigation_ZHandler ()
			{
				if (cb_setSupportSpatialNavigation_Z == null)
					cb_setSupportSpatialNavigation_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSupportSpatialNavigation_Z);
				return cb_setSupportSpatialNavigation_Z;
			}

			/// <summary>
			/// Passes the enable flag from Java to the managed setter.
			/// </summary>
			static void n_SetSupportSpatialNavigation_Z (IntPtr jnienv, IntPtr native__this, bool enable)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SupportSpatialNavigation = enable;
			}
			#pragma warning restore 0169

			static IntPtr id_getSupportSpatialNavigation;
			static IntPtr id_setSupportSpatialNavigation_Z;
			/// <summary>
			/// Boolean property over getSupportSpatialNavigation and setSupportSpatialNavigation.
			/// </summary>
			public virtual unsafe bool SupportSpatialNavigation {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='getSupportSpatialNavigation' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getSupportSpatialNavigation", "()Z", "GetGetSupportSpatialNavigationHandler")]
				get {
					if (id_getSupportSpatialNavigation == IntPtr.Zero)
						id_getSupportSpatialNavigation = JNIEnv.GetMethodID (class_ref, "getSupportSpatialNavigation", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_getSupportSpatialNavigation);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSupportSpatialNavigation", "()Z"));
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='setSupportSpatialNavigation' and count(parameter)=1 and parameter[1][@type='boolean']]"
				[global::Android.Runtime.Register ("setSupportSpatialNavigation", "(Z)V", "GetSetSupportSpatialNavigation_ZHandler")]
				set {
					if (id_setSupportSpatialNavigation_Z == IntPtr.Zero)
						id_setSupportSpatialNavigation_Z = JNIEnv.GetMethodID (class_ref, "setSupportSpatialNavigation", "(Z)V");
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setSupportSpatialNavigation_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSupportSpatialNavigation", "(Z)V"), __args);
				}
			}

			/// <summary>
			/// Callback delegate for getTextZoom.
			/// </summary>
			static Delegate cb_getTextZoom;
			#pragma warning disable 0169
			static Delegate GetGetTextZoomHandler ()
			{
				if (cb_getTextZoom == null)
					cb_getTextZoom = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTextZoom);
				return cb_getTextZoom;
			}

			/// <summary>
			/// Returns the managed TextZoom to Java as a jint.
			/// </summary>
			static int n_GetTextZoom (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.TextZoom;
			}
			#pragma warning restore 0169

			static Delegate cb_setTextZoom_I;
			#pragma warning disable 0169
			static Delegate GetSetTextZoom_IHandler ()
			{
				if (cb_setTextZoom_I == null)
					cb_setTextZoom_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTextZoom_I);
				return cb_setTextZoom_I;
			}

			/// <summary>
			/// Forwards the textZoom value from Java to the managed setter.
			/// </summary>
			static void n_SetTextZoom_I (IntPtr jnienv, IntPtr native__this, int textZoom)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.TextZoom = textZoom;
			}
			#pragma warning restore 0169

			static IntPtr id_getTextZoom;
			static IntPtr id_setTextZoom_I;
			/// <summary>
			/// Int property over getTextZoom and setTextZoom. A value such as 150 is sent through
			/// (I)V exactly as given, with no managed range check.
			/// </summary>
			public virtual unsafe int TextZoom {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='getTextZoom' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getTextZoom", "()I", "GetGetTextZoomHandler")]
				get {
					if (id_getTextZoom == IntPtr.Zero)
						id_getTextZoom = JNIEnv.GetMethodID (class_ref, "getTextZoom", "()I");
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getTextZoom);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTextZoom", "()I"));
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='setTextZoom' and count(parameter)=1 and parameter[1][@type='int']]"
				[global::Android.Runtime.Register ("setTextZoom", "(I)V", "GetSetTextZoom_IHandler")]
				set {
					if (id_setTextZoom_I == IntPtr.Zero)
						id_setTextZoom_I = JNIEnv.GetMethodID (class_ref, "setTextZoom", "(I)V");
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTextZoom_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTextZoom", "(I)V"), __args);
				}
			}

			/// <summary>
			/// Callback delegate for getUseWideViewPort.
			/// </summary>
			static Delegate cb_getUseWideViewPort;
			#pragma warning disable 0169
			static Delegate GetGetUseWideViewPortHandler ()
			{
				if (cb_getUseWideViewPort == null)
					cb_getUseWideViewPort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetUseWideViewPort);
				return cb_getUseWideViewPort;
			}

			/// <summary>
			/// Answers Java's read on a subclass peer from the managed property.
			/// </summary>
			static bool n_GetUseWideViewPort (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.UseWideViewPort;
			}
			#pragma warning restore 0169

			static Delegate cb_setUseWideViewPort_Z;
			#pragma warning disable 0169
			static Delegate GetSetUseWideViewPort_ZHandler ()
			{
				if (cb_setUseWideViewPort_Z == null)
					cb_setUseWideViewPort_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUseWideViewPort_Z);
				return cb_setUseWideViewPort_Z;
			}

			/// <summary>
			/// Passes the use flag from Java to the managed setter.
			/// </summary>
			static void n_SetUseWideViewPort_Z (IntPtr jnienv, IntPtr native__this, bool use)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.UseWideViewPort = use;
			}
			#pragma warning restore 0169

			static IntPtr id_getUseWideViewPort;
			static IntPtr id_setUseWideViewPort_Z;
			/// <summary>
			/// Boolean property over getUseWideViewPort and setUseWideViewPort.
			/// </summary>
			public virtual unsafe bool UseWideViewPort {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='getUseWideViewPort' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getUseWideViewPort", "()Z", "GetGetUseWideViewPortHandler")]
				get {
					if (id_getUseWideViewPort == IntPtr.Zero)
						id_getUseWideViewPort = JNIEnv.GetMethodID (class_ref, "getUseWideViewPort", "()Z");
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_getUseWideViewPort);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUseWideViewPort", "()Z"));
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='setUseWideViewPort' and count(parameter)=1 and parameter[1][@type='boolean']]"
				[global::Android.Runtime.Register ("setUseWideViewPort", "(Z)V", "GetSetUseWideViewPort_ZHandler")]
				set {
					if (id_setUseWideViewPort_Z == IntPtr.Zero)
						id_setUseWideViewPort_Z = JNIEnv.GetMethodID (class_ref, "setUseWideViewPort", "(Z)V");
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setUseWideViewPort_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUseWideViewPort", "(Z)V"), __args);
				}
			}

			/// <summary>
			/// Callback delegate for getUserAgentString.
			/// </summary>
			static Delegate cb_getUserAgentString;
			#pragma warning disable 0169
			static Delegate GetGetUserAgentStringHandler ()
			{
				if (cb_getUserAgentString == null)
					cb_getUserAgentString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserAgentString);
				return cb_getUserAgentString;
			}

			static IntPtr n_GetUserAgentString (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The new Java string is the callback's return value, so ownership of the local
				// reference passes to the Java caller.
				return JNIEnv.NewString (__this.UserAgentString);
			}
			#pragma warning restore 0169

			static Delegate cb_setUserAgentString_Ljava_lang_String_;
			#pragma warning disable 0169
			static Delegate GetSetUserAgentString_Ljava_lang_String_Handler ()
			{
				if (cb_setUserAgentString_Ljava_lang_String_ == null)
					cb_setUserAgentString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserAgentString_Ljava_lang_String_);
				return cb_setUserAgentString_Ljava_lang_String_;
			}

			static void n_SetUserAgentString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userAgent)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The userAgent handle belongs to Java's calling frame, so DoNotTransfer copies
				// its text without deleting it.
				string userAgent = JNIEnv.GetString (native_userAgent, JniHandleOwnership.DoNotTransfer);
				__this.UserAgentString = userAgent;
			}
			#pragma warning restore 0169

			static IntPtr id_getUserAgentString;
			static IntPtr id_setUserAgentString_Ljava_lang_String_;
			/// <summary>
			/// String property over getUserAgentString and setUserAgentString. It uses the same
			/// local reference handling as AcceptLanguages: TransferLocalRef on reads, and
			/// try/finally with DeleteLocalRef on writes.
			/// </summary>
			public virtual unsafe string UserAgentString {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='getUserAgentString' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getUserAgentString", "()Ljava/lang/String;", "GetGetUserAgentStringHandler")]
				get {
					if (id_getUserAgentString == IntPtr.Zero)
						id_getUserAgentString = JNIEnv.GetMethodID (class_ref, "getUserAgentString", "()Ljava/lang/String;");
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserAgentString), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserAgentString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='setUserAgentString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[global::Android.Runtime.Register ("setUserAgentString", "(Ljava/lang/String;)V", "GetSetUserAgentString_Ljava_lang_String_Handler")]
				set {
					if (id_setUserAgentString_Ljava_lang_String_ == IntPtr.Zero)
						id_setUserAgentString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUserAgentString", "(Ljava/lang/String;)V");
					// Creates the Java string for the new user agent; the finally block below
					// deletes it once the call returns or throws.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_value);
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod  (Handle, id_setUserAgentString_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserAgentString", "(Ljava/lang/String;)V"), __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Callback delegate for getLayoutAlgorithm, returning an object handle.
			/// </summary>
			static Delegate cb_getLayoutAlgorithm;
			#pragma warning disable 0169
			static Delegate GetGetLayoutAlgorithmHandler ()
			{
				if (cb_getLayoutAlgorithm == null)
					cb_getLayoutAlgorithm = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLayoutAlgorithm);
				return cb_getLayoutAlgorithm;
			}

			static IntPtr n_GetLayoutAlgorithm (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the managed LayoutAlgorithm wrapper into a local reference that becomes
				// the callback's return value.
				return JNIEnv.ToLocalJniHandle (__this.GetLayoutAlgorithm ());
			}
			#pragma warning restore 0169

			/// <summary>
			/// Method ID for getLayoutAlgorithm. This accessor is a method, not a property, because
			/// no paired setter property exists; SetLayoutAlgorithm is a separate method.
			/// </summary>
			static IntPtr id_getLayoutAlgorithm;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='getLayoutAlgorithm' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLayoutAlgorithm", "()Lorg/xwalk/core/XWalkSettings$LayoutAlgorithm;", "GetGetLayoutAlgorithmHandler")]
			public virtual unsafe global::Org.Xwalk.Core.XWalkSettings.LayoutAlgorithm GetLayoutAlgorithm ()
			{
				if (id_getLayoutAlgorithm == IntPtr.Zero)
					id_getLayoutAlgorithm = JNIEnv.GetMethodID (class_ref, "getLayoutAlgorithm", "()Lorg/xwalk/core/XWalkSettings$LayoutAlgorithm;");
				// The returned enum handle is wrapped as a LayoutAlgorithm, and TransferLocalRef
				// releases the local reference after wrapping.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings.LayoutAlgorithm> (JNIEnv.CallObjectMethod  (Handle, id_getLayoutAlgorithm), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings.LayoutAlgorithm> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLayoutAlgorithm", "()Lorg/xwalk/core/XWalkSettings$LayoutAlgorithm;")), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Callback delegate for setInitialPageScale, which takes a float.
			/// </summary>
			static Delegate cb_setInitialPageScale_F;
			#pragma warning disable 0169
			static Delegate GetSetInitialPageScale_FHandler ()
			{
				if (cb_setInitialPageScale_F == null)
					cb_setInitialPageScale_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetInitialPageScale_F);
				return cb_setInitialPageScale_F;
			}

			static void n_SetInitialPageScale_F (IntPtr jnienv, IntPtr native__this, float scaleInPercent)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Forwards scaleInPercent from Java to the managed method, so a C# override
				// receives it.
				__this.SetInitialPageScale (scaleInPercent);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Method ID for setInitialPageScale(F)V. It is a set-only operation; no matching
			/// getter is bound.
			/// </summary>
			static IntPtr id_setInitialPageScale_F;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='setInitialPageScale' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("setInitialPageScale", "(F)V", "GetSetInitialPageScale_FHandler")]
			public virtual unsafe void SetInitialPageScale (float scaleInPercent)
			{
				if (id_setInitialPageScale_F == IntPtr.Zero)
					id_setInitialPageScale_F = JNIEnv.GetMethodID (class_ref, "setInitialPageScale", "(F)V");
				JValue* __args = stackalloc JValue [1];
				// JValue carries the float as a jfloat; for example, 100f reaches Java as 100.0.
				__args [0] = new JValue (scaleInPercent);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setInitialPageScale_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInitialPageScale", "(F)V"), __args);
			}

			/// <summary>
			/// Callback delegate for setLayoutAlgorithm.
			/// </summary>
			static Delegate cb_setLayoutAlgorithm_Lorg_xwalk_core_XWalkSettings_LayoutAlgorithm_;
			#pragma warning disable 0169
			static Delegate GetSetLayoutAlgorithm_Lorg_xwalk_core_XWalkSettings_LayoutAlgorithm_Handler ()
			{
				if (cb_setLayoutAlgorithm_Lorg_xwalk_core_XWalkSettings_LayoutAlgorithm_ == null)
					cb_setLayoutAlgorithm_Lorg_xwalk_core_XWalkSettings_LayoutAlgorithm_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLayoutAlgorithm_Lorg_xwalk_core_XWalkSettings_LayoutAlgorithm_);
				return cb_setLayoutAlgorithm_Lorg_xwalk_core_XWalkSettings_LayoutAlgorithm_;
			}

			static void n_SetLayoutAlgorithm_Lorg_xwalk_core_XWalkSettings_LayoutAlgorithm_ (IntPtr jnienv, IntPtr native__this, IntPtr native_la)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the enum handle Java passed with DoNotTransfer, because the reference
				// belongs to the caller's frame.
				global::Org.Xwalk.Core.XWalkSettings.LayoutAlgorithm la = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings.LayoutAlgorithm> (native_la, JniHandleOwnership.DoNotTransfer);
				__this.SetLayoutAlgorithm (la);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Method ID for setLayoutAlgorithm(Lorg/xwalk/core/XWalkSettings$LayoutAlgorithm;)V,
			/// resolved on first use.
			/// </summary>
			static IntPtr id_setLayoutAlgorithm_Lorg_xwalk_core_XWalkSettings_LayoutAlgorithm_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='setLayoutAlgorithm' and count(parameter)=1 and parameter[1][@type='org.xwalk.core.XWalkSettings.LayoutAlgorithm']]"
			[global::Android.Runtime.Register ("setLayoutAlgorithm", "(Lorg/xwalk/core/XWalkSettings$LayoutAlgorithm;)V", "GetSetLayoutAlgorithm_Lorg_xwalk_core_XWalkSettings_LayoutAlgorithm_Handler")]
			public virtual unsafe void SetLayoutAlgorithm (global::Org.Xwalk.Core.XWalkSettings.LayoutAlgorithm la)
			{
				if (id_setLayoutAlgorithm_Lorg_xwalk_core_XWalkSettings_LayoutAlgorithm_ == IntPtr.Zero)
					id_setLayoutAlgorithm_Lorg_xwalk_core_XWalkSettings_LayoutAlgorithm_ = JNIEnv.GetMethodID (class_ref, "setLayoutAlgorithm", "(Lorg/xwalk/core/XWalkSettings$LayoutAlgorithm;)V");
				JValue* __args = stackalloc JValue [1];
				// JValue carries la's Java handle, so one of the LayoutAlgorithm constants or a
				// ValueOf result can be passed straight through.
				__args [0] = new JValue (la);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLayoutAlgorithm_Lorg_xwalk_core_XWalkSettings_LayoutAlgorithm_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLayoutAlgorithm", "(Lorg/xwalk/core/XWalkSettings$LayoutAlgorithm;)V"), __args);
			}

			/// <summary>
			/// Callback delegate for setSupportMultipleWindows.
			/// </summary>
			static Delegate cb_setSupportMultipleWindows_Z;
			#pragma warning disable 0169
			static Delegate GetSetSupportMultipleWindows_ZHandler ()
			{
				if (cb_setSupportMultipleWindows_Z == null)
					cb_setSupportMultipleWindows_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSupportMultipleWindows_Z);
				return cb_setSupportMultipleWindows_Z;
			}

			static void n_SetSupportMultipleWindows_Z (IntPtr jnienv, IntPtr native__this, bool support)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Forwards the support flag from Java to the managed method.
				__this.SetSupportMultipleWindows (support);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Method ID for setSupportMultipleWindows. The Java getter is supportMultipleWindows,
			/// without a get prefix, and here the getter and setter are two separate methods rather
			/// than one property.
			/// </summary>
			static IntPtr id_setSupportMultipleWindows_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='setSupportMultipleWindows' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setSupportMultipleWindows", "(Z)V", "GetSetSupportMultipleWindows_ZHandler")]
			public virtual unsafe void SetSupportMultipleWindows (bool support)
			{
				if (id_setSupportMultipleWindows_Z == IntPtr.Zero)
					id_setSupportMultipleWindows_Z = JNIEnv.GetMethodID (class_ref, "setSupportMultipleWindows", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				// JValue stores support as a jboolean.
				__args [0] = new JValue (support);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSupportMultipleWindows_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSupportMultipleWindows", "(Z)V"), __args);
			}

			/// <summary>
			/// Callback delegate for setSupportZoom.
			/// </summary>
			static Delegate cb_setSupportZoom_Z;
			#pragma warning disable 0169
			static Delegate GetSetSupportZoom_ZHandler ()
			{
				if (cb_setSupportZoom_Z == null)
					cb_setSupportZoom_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSupportZoom_Z);
				return cb_setSupportZoom_Z;
			}

			static void n_SetSupportZoom_Z (IntPtr jnienv, IntPtr native__this, bool support)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Forwards the support flag from Java to the managed method.
				__this.SetSupportZoom (support);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Method ID for setSupportZoom. It is paired with the SupportZoom method below, not
			/// with a property.
			/// </summary>
			static IntPtr id_setSupportZoom_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='setSupportZoom' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setSupportZoom", "(Z)V", "GetSetSupportZoom_ZHandler")]
			public virtual unsafe void SetSupportZoom (bool support)
			{
				if (id_setSupportZoom_Z == IntPtr.Zero)
					id_setSupportZoom_Z = JNIEnv.GetMethodID (class_ref, "setSupportZoom", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (support);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSupportZoom_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSupportZoom", "(Z)V"), __args);
			}

			/// <summary>
			/// Callback delegate for supportMultipleWindows, the getter paired with
			/// SetSupportMultipleWindows.
			/// </summary>
			static Delegate cb_supportMultipleWindows;
			#pragma warning disable 0169
			static Delegate GetSupportMultipleWindowsHandler ()
			{
				if (cb_supportMultipleWindows == null)
					cb_supportMultipleWindows = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SupportMultipleWindows);
				return cb_supportMultipleWindows;
			}

			static bool n_SupportMultipleWindows (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Answers Java's call on a subclass peer through the virtual managed method.
				return __this.SupportMultipleWindows ();
			}
			#pragma warning restore 0169

			/// <summary>
			/// Method ID for supportMultipleWindows()Z, cached on first call.
			/// </summary>
			static IntPtr id_supportMultipleWindows;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='supportMultipleWindows' and count(parameter)=0]"
			[global::Android.Runtime.Register ("supportMultipleWindows", "()Z", "GetSupportMultipleWindowsHandler")]
			public virtual unsafe bool SupportMultipleWindows ()
			{
				if (id_supportMultipleWindows == IntPtr.Zero)
					id_supportMultipleWindows = JNIEnv.GetMethodID (class_ref, "supportMultipleWindows", "()Z");
				// Virtual call for an exact XWalkSettings; for a subclass, a nonvirtual call on
				// the Java base class with an ID looked up on each call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_supportMultipleWindows);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "supportMultipleWindows", "()Z"));
			}

			/// <summary>
			/// Callback delegate for supportZoom, the getter paired with SetSupportZoom.
			/// </summary>
			static Delegate cb_supportZoom;
			#pragma warning disable 0169
			static Delegate GetSupportZoomHandler ()
			{
				if (cb_supportZoom == null)
					cb_supportZoom = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SupportZoom);
				return cb_supportZoom;
			}

			static bool n_SupportZoom (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Answers Java's call on a subclass peer through the virtual managed method.
				return __this.SupportZoom ();
			}
			#pragma warning restore 0169

			/// <summary>
			/// Method ID for supportZoom()Z, cached on first call.
			/// </summary>
			static IntPtr id_supportZoom;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='supportZoom' and count(parameter)=0]"
			[global::Android.Runtime.Register ("supportZoom", "()Z", "GetSupportZoomHandler")]
			public virtual unsafe bool SupportZoom ()
			{
				if (id_supportZoom == IntPtr.Zero)
					id_supportZoom = JNIEnv.GetMethodID (class_ref, "supportZoom", "()Z");
				// Same dispatch choice as the other accessors, returning the jboolean as bool.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_supportZoom);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "supportZoom", "()Z"));
			}

			/// <summary>
			/// Callback delegate for supportsMultiTouchZoomForTest.
			/// </summary>
			static Delegate cb_supportsMultiTouchZoomForTest;
			#pragma warning disable 0169
			static Delegate GetSupportsMultiTouchZoomForTestHandler ()
			{
				if (cb_supportsMultiTouchZoomForTest == null)
					cb_supportsMultiTouchZoomForTest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SupportsMultiTouchZoomForTest);
				return cb_supportsMultiTouchZoomForTest;
			}

			static bool n_SupportsMultiTouchZoomForTest (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Xwalk.Core.XWalkSettings __this = global::Java.Lang.Object.GetObject<global::Org.Xwalk.Core.XWalkSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Answers Java's call on a subclass peer through the virtual managed method.
				return __this.SupportsMultiTouchZoomForTest ();
			}
			#pragma warning restore 0169

			/// <summary>
			/// Method ID for supportsMultiTouchZoomForTest()Z. It is a read-only query; nothing
			/// here sets the value it reports.
			/// </summary>
			static IntPtr id_supportsMultiTouchZoomForTest;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.xwalk.core']/class[@name='XWalkSettings']/method[@name='supportsMultiTouchZoomForTest' and count(parameter)=0]"
			[global::Android.Runtime.Register ("supportsMultiTouchZoomForTest", "()Z", "GetSupportsMultiTouchZoomForTestHandler")]
			public virtual unsafe bool SupportsMultiTouchZoomForTest ()
			{
				if (id_supportsMultiTouchZoomForTest == IntPtr.Zero)
					id_supportsMultiTouchZoomForTest = JNIEnv.GetMethodID (class_ref, "supportsMultiTouchZoomForTest", "()Z");
				// Virtual call for an exact XWalkSettings; otherwise a nonvirtual call on the Java
				// base class.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_supportsMultiTouchZoomForTest);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "supportsMultiTouchZoomForTest", "()Z"));
			}

		}
}
