/*
 * Mirrors the resource table of the Java class org.chromium.ui.R for C# callers. An outer R
 * wrapper holds one nested sealed class for each Java inner class: attr, color, dimen, drawable,
 * id, layout, string, style and styleable. Most members are int constants tagged with the Java
 * field name they stand for, so reading them makes no JNI call. Every class repeats one peer
 * pattern: a lazily cached class reference, a lazily cached no-argument constructor ID, and a
 * two-step construction that binds a new Java object to the managed wrapper. Only Styleable reads
 * live values, fetching int[] static fields from Java on each property access.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.UI
{
	/// <summary>
	/// Binds R to the Java class by its JNI name. DoNotGenerateAcw=true asks the build for no
	/// Android callable wrapper for this type, so every lookup through class_ref depends on the
	/// Java class already being present in the app.
	/// </summary>
	[global::Android.Runtime.Register ("org/chromium/ui/R", DoNotGenerateAcw=true)]
	public sealed class R : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference once it is found. It starts at zero and is passed by ref
		/// to FindClass, which fills it on the first class_ref read so later reads reuse it instead
		/// of searching again. Each nested class keeps its own copy because each maps to a
		/// different Java class.
		/// </summary>
		internal static nint java_class_handle;
		/// <summary>
		/// Method ID of the Java no-argument constructor. It stays zero until the first
		/// construction of an exact R instance looks it up. Because it is static, every later
		/// instance skips the GetMethodID call.
		/// </summary>
		private static nint id_ctor;

		/// <summary>
		/// Hides the base Java.Lang.Object member with `new`, so code in this class resolves the
		/// Java R class rather than java.lang.Object. Every JNI call in R that needs the class goes
		/// through this getter.
		/// </summary>
		internal static new nint class_ref {
			get {
				// The slash-separated string is the JNI spelling of org.chromium.ui.R. It must
				// stay identical to the Register name on the class, or the binding and the runtime
				// lookup would point at different classes.
				return JNIEnv.FindClass ("org/chromium/ui/R", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper stands for. It returns
		/// class_ref, so the first read can set off the one-time class search.
		/// </summary>
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed half of the ThresholdClass pair. Both are overridden together so the base class
		/// sees R and org/chromium/ui/R as one binding.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (R); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists instead of creating one. The transfer
		/// argument tells the base constructor whether the wrapper takes over the reference, as
		/// with TransferLocalRef, or leaves it with the caller, as with DoNotTransfer. It is
		/// internal, so only this assembly can pass raw handles in.
		/// </summary>
		internal R (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Registered as the Java no-argument constructor with JNI signature ()V. The base call
		/// passes IntPtr.Zero with DoNotTransfer, so the wrapper starts with no Java object and the
		/// body decides how to make one.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public R () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means a Java object is already attached. The body stops so it
			// does not create a second object and overwrite the first.
			if (Handle != IntPtr.Zero)
				return;

			
			// Branches on the runtime type. When it is anything other than R itself, the Java
			// object is created from the managed type through the ()V signature and not through
			// the cached R constructor ID further down.
			if (GetType () != typeof (R)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Runs only after SetHandle, so Handle already holds the new object when its
				// constructor is invoked. The return that follows keeps the R-specific path below
				// from building a second object.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			
			// Looks up the <init> method ID once and keeps it in the static id_ctor. The class
			// search and GetMethodID cost fall on the first construction only.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the local reference returned by StartCreateInstance to the
			// wrapper, which then owns it. Start and finish are separate calls so that the handle
			// is attached before the Java constructor runs.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Invokes the Java no-argument constructor on the object now in Handle, using the same
			// class_ref and id_ctor pair that started the creation.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
		
		/// <summary>
		/// Wrapper for the Java inner class R$attr; the $ is the JNI spelling of a nested class.
		/// Its six constants are listed by name, not by value. StackedMargin is the lowest at
		/// 2130771968 and Leading the highest at 2130771973, and the six values fill that range
		/// without a gap.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/ui/R$attr", DoNotGenerateAcw=true)]
		public sealed class Attr : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.attr']/field[@name='buttonColor']"
			[global::Android.Runtime.Register ("buttonColor")]
			public const int ButtonColor = (int) 2130771971;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.attr']/field[@name='buttonRaised']"
			[global::Android.Runtime.Register ("buttonRaised")]
			public const int ButtonRaised = (int) 2130771972;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.attr']/field[@name='leading']"
			[global::Android.Runtime.Register ("leading")]
			public const int Leading = (int) 2130771973;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.attr']/field[@name='primaryButtonText']"
			[global::Android.Runtime.Register ("primaryButtonText")]
			public const int PrimaryButtonText = (int) 2130771969;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.attr']/field[@name='secondaryButtonText']"
			[global::Android.Runtime.Register ("secondaryButtonText")]
			public const int SecondaryButtonText = (int) 2130771970;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.attr']/field[@name='stackedMargin']"
			[global::Android.Runtime.Register ("stackedMargin")]
			public const int StackedMargin = (int) 2130771968;

			/// <summary>
			/// Attr's own cached class reference, separate from R.java_class_handle. It is internal
			/// static, so the assembly can see it, but in this file only class_ref below writes it.
			/// </summary>
			internal static nint java_class_handle;
			/// <summary>
			/// Cached constructor ID for R$attr, filled by the first direct Attr construction. It
			/// is kept apart from R's id_ctor because a method ID belongs to one class.
			/// </summary>
			private static nint id_ctor;

			/// <summary>
			/// Hides the base member so Attr's JNI calls target R$attr. The first read searches for
			/// the class and later reads return the cached reference.
			/// </summary>
			internal static new nint class_ref {
				get {
					return JNIEnv.FindClass ("org/chromium/ui/R$attr", ref java_class_handle);
				}
			}

			/// <summary>
			/// Gives the base class the R$attr reference, the same value class_ref returns.
			/// </summary>
			protected override nint ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Names Attr as the managed type matching R$attr, paired with ThresholdClass above.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Attr); }
			}

			/// <summary>
			/// Internal wrapping constructor that adopts an existing R$attr reference under the
			/// given ownership rule instead of creating an object.
			/// </summary>
			internal Attr (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Public no-argument constructor. Like R's, it starts with no handle and creates a new
			/// Java R$attr object unless one is already attached.
			/// </summary>
			[Register (".ctor", "()V", "")]
			public Attr () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java object is already bound, so no second object replaces
				// it.
				if (Handle != IntPtr.Zero)
					return;

				
				// Runtime-type check. For a type other than Attr, the object is created through
				// JNIEnv from the managed type and the ()V signature, then the method returns
				// before the Attr-specific path.
				if (GetType () != typeof (Attr)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				
				// The first direct construction pays for GetMethodID on R$attr, and later ones
				// reuse id_ctor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Attaches the allocated object before its constructor runs. With TransferLocalRef
				// the wrapper now owns that reference.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the R$attr no-argument constructor on the attached object, which finishes
				// the creation.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}
		}
		
		/// <summary>
		/// Wrapper for R$color with four constants. Because they are C# const fields, their values
		/// are compiled into each calling assembly: reading them makes no JNI call, and a changed
		/// value here reaches callers only after they are rebuilt. Inside R, the bare name Color
		/// means this class, so any other color type must be written with full qualification there.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/ui/R$color", DoNotGenerateAcw=true)]
		public sealed class Color : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.color']/field[@name='color_picker_background_color']"
			[global::Android.Runtime.Register ("color_picker_background_color")]
			public const int ColorPickerBackgroundColor = (int) 2131099649;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.color']/field[@name='color_picker_border_color']"
			[global::Android.Runtime.Register ("color_picker_border_color")]
			public const int ColorPickerBorderColor = (int) 2131099648;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.color']/field[@name='dropdown_dark_divider_color']"
			[global::Android.Runtime.Register ("dropdown_dark_divider_color")]
			public const int DropdownDarkDividerColor = (int) 2131099651;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.color']/field[@name='dropdown_divider_color']"
			[global::Android.Runtime.Register ("dropdown_divider_color")]
			public const int DropdownDividerColor = (int) 2131099650;

			/// <summary>
			/// Color's cached class reference, zero until the first class_ref read.
			/// </summary>
			internal static nint java_class_handle;
			/// <summary>
			/// Cached constructor ID for R$color, filled on the first direct Color construction and
			/// reused afterwards.
			/// </summary>
			private static nint id_ctor;

			internal static new nint class_ref {
				get {
					// Resolves R$color through the FindClass overload that takes the cache by ref,
					// so only the first call searches.
					return JNIEnv.FindClass ("org/chromium/ui/R$color", ref java_class_handle);
				}
			}

			/// <summary>
			/// Returns the cached R$color reference to the base class.
			/// </summary>
			protected override nint ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Paired with ThresholdClass to tie the managed Color type to R$color.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Color); }
			}

			/// <summary>
			/// Adopts an existing R$color reference. Ownership follows the transfer argument.
			/// </summary>
			internal Color (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public Color () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already bound to this wrapper.
				if (Handle != IntPtr.Zero)
					return;

				
				// A runtime type other than Color takes the JNIEnv path keyed by managed type and
				// the ()V signature.
				if (GetType () != typeof (Color)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				
				// Lazy lookup of the R$color constructor ID, so only the first construction pays
				// for it.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Allocates the object and binds it, taking ownership of the local reference,
				// before the constructor call below.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Invokes the R$color constructor on the bound object using the cached ID.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}
		}
		
		/// <summary>
		/// Wrapper for R$dimen with ten constants. Their values fill 2131165184 through 2131165193
		/// without a gap, in an order unrelated to the listing. ColorPickerGradientMargin holds
		/// 2131165184, and ColorButtonHeight, listed first, holds the next value, 2131165185.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/ui/R$dimen", DoNotGenerateAcw=true)]
		public sealed class Dimen : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.dimen']/field[@name='color_button_height']"
			[global::Android.Runtime.Register ("color_button_height")]
			public const int ColorButtonHeight = (int) 2131165185;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.dimen']/field[@name='color_picker_gradient_margin']"
			[global::Android.Runtime.Register ("color_picker_gradient_margin")]
			public const int ColorPickerGradientMargin = (int) 2131165184;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.dimen']/field[@name='config_min_scaling_span']"
			[global::Android.Runtime.Register ("config_min_scaling_span")]
			public const int ConfigMinScalingSpan = (int) 2131165188;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.dimen']/field[@name='dropdown_item_divider_height']"
			[global::Android.Runtime.Register ("dropdown_item_divider_height")]
			public const int DropdownItemDividerHeight = (int) 2131165187;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.dimen']/field[@name='dropdown_item_height']"
			[global::Android.Runtime.Register ("dropdown_item_height")]
			public const int DropdownItemHeight = (int) 2131165186;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.dimen']/field[@name='keyboard_accessory_chip_height']"
			[global::Android.Runtime.Register ("keyboard_accessory_chip_height")]
			public const int KeyboardAccessoryChipHeight = (int) 2131165189;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.dimen']/field[@name='keyboard_accessory_half_padding']"
			[global::Android.Runtime.Register ("keyboard_accessory_half_padding")]
			public const int KeyboardAccessoryHalfPadding = (int) 2131165190;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.dimen']/field[@name='keyboard_accessory_height']"
			[global::Android.Runtime.Register ("keyboard_accessory_height")]
			public const int KeyboardAccessoryHeight = (int) 2131165191;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.dimen']/field[@name='keyboard_accessory_padding']"
			[global::Android.Runtime.Register ("keyboard_accessory_padding")]
			public const int KeyboardAccessoryPadding = (int) 2131165192;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.dimen']/field[@name='keyboard_accessory_text_size']"
			[global::Android.Runtime.Register ("keyboard_accessory_text_size")]
			public const int KeyboardAccessoryTextSize = (int) 2131165193;

			/// <summary>
			/// Dimen's class-reference cache, written through class_ref on first use.
			/// </summary>
			internal static nint java_class_handle;
			/// <summary>
			/// Constructor ID cache for R$dimen. It stays zero while Dimen is only used for its
			/// constants, since reading a const needs no Java object.
			/// </summary>
			private static nint id_ctor;

			internal static new nint class_ref {
				get {
					// Finds R$dimen once and stores the reference in java_class_handle for later
					// reads.
					return JNIEnv.FindClass ("org/chromium/ui/R$dimen", ref java_class_handle);
				}
			}

			/// <summary>
			/// Reports R$dimen to the base class through class_ref.
			/// </summary>
			protected override nint ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed type paired with R$dimen for the base class.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Dimen); }
			}

			/// <summary>
			/// Wraps an existing R$dimen reference without creating a new Java object.
			/// </summary>
			internal Dimen (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public Dimen () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An already attached handle ends construction here.
				if (Handle != IntPtr.Zero)
					return;

				
				// A runtime type other than Dimen is created through JNIEnv by managed type and
				// the ()V signature, then returns.
				if (GetType () != typeof (Dimen)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				
				// Fetches the R$dimen constructor ID on first use only.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Binds the newly allocated object to this wrapper before its constructor runs,
				// transferring the local reference.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Completes creation by calling the R$dimen constructor on Handle.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}
		}
		
		/// <summary>
		/// Wrapper for R$drawable with twelve constants. Unlike the dimen set, these values are not
		/// contiguous. AutofillChipInset holds 2130837504, the next ten run from 2130837507 through
		/// 2130837516, and VerifyCheckmark holds 2130837521.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/ui/R$drawable", DoNotGenerateAcw=true)]
		public sealed class Drawable : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.drawable']/field[@name='autofill_chip_inset']"
			[global::Android.Runtime.Register ("autofill_chip_inset")]
			public const int AutofillChipInset = (int) 2130837504;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.drawable']/field[@name='button_borderless_compat']"
			[global::Android.Runtime.Register ("button_borderless_compat")]
			public const int ButtonBorderlessCompat = (int) 2130837507;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.drawable']/field[@name='button_compat']"
			[global::Android.Runtime.Register ("button_compat")]
			public const int ButtonCompat = (int) 2130837508;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.drawable']/field[@name='button_compat_shape']"
			[global::Android.Runtime.Register ("button_compat_shape")]
			public const int ButtonCompatShape = (int) 2130837509;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.drawable']/field[@name='color_button_background']"
			[global::Android.Runtime.Register ("color_button_background")]
			public const int ColorButtonBackground = (int) 2130837510;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.drawable']/field[@name='color_picker_advanced_select_handle']"
			[global::Android.Runtime.Register ("color_picker_advanced_select_handle")]
			public const int ColorPickerAdvancedSelectHandle = (int) 2130837511;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.drawable']/field[@name='color_picker_border']"
			[global::Android.Runtime.Register ("color_picker_border")]
			public const int ColorPickerBorder = (int) 2130837512;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.drawable']/field[@name='dropdown_label_color']"
			[global::Android.Runtime.Register ("dropdown_label_color")]
			public const int DropdownLabelColor = (int) 2130837513;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.drawable']/field[@name='dropdown_popup_background']"
			[global::Android.Runtime.Register ("dropdown_popup_background")]
			public const int DropdownPopupBackground = (int) 2130837514;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.drawable']/field[@name='dropdown_popup_background_down']"
			[global::Android.Runtime.Register ("dropdown_popup_background_down")]
			public const int DropdownPopupBackgroundDown = (int) 2130837515;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.drawable']/field[@name='dropdown_popup_background_up']"
			[global::Android.Runtime.Register ("dropdown_popup_background_up")]
			public const int DropdownPopupBackgroundUp = (int) 2130837516;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.drawable']/field[@name='verify_checkmark']"
			[global::Android.Runtime.Register ("verify_checkmark")]
			public const int VerifyCheckmark = (int) 2130837521;

			/// <summary>
			/// Drawable's cached class reference, filled the first time class_ref is read.
			/// </summary>
			internal static nint java_class_handle;
			/// <summary>
			/// R$drawable constructor ID, cached by the first direct construction.
			/// </summary>
			private static nint id_ctor;

			internal static new nint class_ref {
				get {
					// One-time search for R$drawable, with the result kept in java_class_handle.
					return JNIEnv.FindClass ("org/chromium/ui/R$drawable", ref java_class_handle);
				}
			}

			/// <summary>
			/// Returns the R$drawable class reference to the base class.
			/// </summary>
			protected override nint ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed counterpart of ThresholdClass for Drawable.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Drawable); }
			}

			/// <summary>
			/// Adopts an existing R$drawable reference. The transfer value decides whether this
			/// wrapper owns it.
			/// </summary>
			internal Drawable (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public Drawable () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stops if a Java object is already attached.
				if (Handle != IntPtr.Zero)
					return;

				
				// Non-Drawable runtime types are created from the managed type with signature ()V,
				// then return.
				if (GetType () != typeof (Drawable)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				
				// Looks up the R$drawable constructor ID only when it is still zero.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Attaches the allocated object first, so the wrapper owns the local reference
				// before the constructor call.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Finishes by running the R$drawable constructor on the attached object.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}
		}
		
		/// <summary>
		/// Wrapper for R$id with 34 constants, whose values fill 2131296256 through 2131296289.
		/// DatePicker, TimePicker, SeekBar and Text name ints here, so inside Id they hide any
		/// widget types of the same name. DateTimeSuggestion also exists in Layout with a different
		/// value (2131296273 here, 2130903046 there), so picking the wrong class selects a
		/// different resource.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/ui/R$id", DoNotGenerateAcw=true)]
		public sealed class Id : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.id']/field[@name='ampm']"
			[global::Android.Runtime.Register ("ampm")]
			public const int Ampm = (int) 2131296286;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.id']/field[@name='autofill_keyboard_accessory_item_label']"
			[global::Android.Runtime.Register ("autofill_keyboard_accessory_item_label")]
			public const int AutofillKeyboardAccessoryItemLabel = (int) 2131296258;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.id']/field[@name='autofill_keyboard_accessory_item_sublabel']"
			[global::Android.Runtime.Register ("autofill_keyboard_accessory_item_sublabel")]
			public const int AutofillKeyboardAccessoryItemSublabel = (int) 2131296259;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.id']/field[@name='color_button_swatch']"
			[global::Android.Runtime.Register ("color_button_swatch")]
			public const int ColorButtonSwatch = (int) 2131296296;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.id']/field[@name='color_picker_advanced']"
			[global::Android.Runtime.Register ("color_picker_advanced")]
			public const int ColorPickerAdvanced = (int) 2131296264;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.id']/field[@name='color_picker_simple']"
			[global::Android.Runtime.Register ("color_picker_simple")]
			public const int ColorPickerSimple = (int) 2131296265;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.id']/field[@name='date_picker']"
			[global::Android.Runtime.Register ("date_picker")]
			public const int DatePicker = (int) 2131296271;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.id']/field[@name='date_time_suggestion']"
			[global::Android.Runtime.Register ("date_time_suggestion")]
			public const int DateTimeSuggestion = (int) 2131296273;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.id']/field[@name='date_time_suggestion_label']"
			[global::Android.Runtime.Register ("date_time_suggestion_label")]
			public const int DateTimeSuggestionLabel = (int) 2131296275;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.id']/field[@name='date_time_suggestion_value']"
			[global::Android.Runtime.Register ("date_time_suggestion_value")]
			public const int DateTimeSuggestionValue = (int) 2131296274;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.id']/field[@name='dropdown_icon']"
			[global::Android.Runtime.Register ("dropdown_icon")]
			public const int DropdownIcon = (int) 2131296279;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.id']/field[@name='dropdown_label']"
			[global::Android.Runtime.Register ("dropdown_label")]
			public const int DropdownLabel = (int) 2131296277;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.id']/field[@name='dropdown_label_wrapper']"
			[global::Android.Runtime.Register ("dropdown_label_wrapper")]
			public const int DropdownLabelWrapper = (int) 2131296276;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.id']/field[@name='dropdown_popup_window']"
			[global::Android.Runtime.Register ("dropdown_popup_window")]
			public const int DropdownPopupWindow = (int) 2131296256;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.id']/field[@name='dropdown_sublabel']"
			[global::Android.Runtime.Register ("dropdown_sublabel")]
			public const int DropdownSublabel = (int) 2131296278;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.id']/field[@name='gradient']"
			[global::Android.Runtime.Register ("gradient")]
			public const int Gradient = (int) 2131296262;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.id']/field[@name='gradient_border']"
			[global::Android.Runtime.Register ("gradient_border")]
			public const int GradientBorder = (int) 2131296261;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.id']/field[@name='hour']"
			[global::Android.Runtime.Register ("hour")]
			public const int Hour = (int) 2131296280;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.id']/field[@name='milli']"
			[global::Android.Runtime.Register ("milli")]
			public const int Milli = (int) 2131296285;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.id']/field[@name='minute']"
			[global::Android.Runtime.Register ("minute")]
			public const int Minute = (int) 2131296281;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.id']/field[@name='more_colors_button']"
			[global::Android.Runtime.Register ("more_colors_button")]
			public const int MoreColorsButton = (int) 2131296267;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.id']/field[@name='more_colors_button_border']"
			[global::Android.Runtime.Register ("more_colors_button_border")]
			public const int MoreColorsButtonBorder = (int) 2131296266;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.id']/field[@name='pickers']"
			[global::Android.Runtime.Register ("pickers")]
			public const int Pickers = (int) 2131296287;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.id']/field[@name='position_in_year']"
			[global::Android.Runtime.Register ("position_in_year")]
			public const int PositionInYear = (int) 2131296288;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.id']/field[@name='second']"
			[global::Android.Runtime.Register ("second")]
			public const int Second = (int) 2131296283;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.id']/field[@name='second_colon']"
			[global::Android.Runtime.Register ("second_colon")]
			public const int SecondColon = (int) 2131296282;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.id']/field[@name='second_dot']"
			[global::Android.Runtime.Register ("second_dot")]
			public const int SecondDot = (int) 2131296284;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.id']/field[@name='seek_bar']"
			[global::Android.Runtime.Register ("seek_bar")]
			public const int SeekBar = (int) 2131296263;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.id']/field[@name='selected_color_view']"
			[global::Android.Runtime.Register ("selected_color_view")]
			public const int SelectedColorView = (int) 2131296270;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.id']/field[@name='selected_color_view_border']"
			[global::Android.Runtime.Register ("selected_color_view_border")]
			public const int SelectedColorViewBorder = (int) 2131296269;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.id']/field[@name='text']"
			[global::Android.Runtime.Register ("text")]
			public const int Text = (int) 2131296260;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.id']/field[@name='time_picker']"
			[global::Android.Runtime.Register ("time_picker")]
			public const int TimePicker = (int) 2131296272;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.id']/field[@name='title']"
			[global::Android.Runtime.Register ("title")]
			public const int Title = (int) 2131296268;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.id']/field[@name='year']"
			[global::Android.Runtime.Register ("year")]
			public const int Year = (int) 2131296289;

			/// <summary>
			/// Id's cached class reference, zero until class_ref first runs.
			/// </summary>
			internal static nint java_class_handle;
			/// <summary>
			/// Cached R$id constructor ID, filled by the first direct construction.
			/// </summary>
			private static nint id_ctor;

			internal static new nint class_ref {
				get {
					// Finds R$id once and reuses the reference after that.
					return JNIEnv.FindClass ("org/chromium/ui/R$id", ref java_class_handle);
				}
			}

			/// <summary>
			/// Supplies the R$id class reference to the base class.
			/// </summary>
			protected override nint ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Names Id as the managed type for R$id.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Id); }
			}

			/// <summary>
			/// Wraps an existing R$id reference under the given ownership rule.
			/// </summary>
			internal Id (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public Id () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An existing handle means there is nothing more to construct.
				if (Handle != IntPtr.Zero)
					return;

				
				// Other runtime types go through JNIEnv by managed type and signature ()V, then
				// return.
				if (GetType () != typeof (Id)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				
				// The R$id constructor ID is fetched once and kept in the static field.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Binds the allocated object, with ownership of its local reference, before the
				// constructor runs.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Calls the R$id constructor on Handle to finish creation.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}
		}
		
		/// <summary>
		/// Wrapper for R$layout with ten constants. Here the listing order and the value order
		/// agree: AutofillKeyboardAccessoryIcon holds 2130903040 and each following entry adds one,
		/// up to TwoFieldDatePicker at 2130903049. ColorPickerDialogTitle and DateTimeSuggestion
		/// reappear in String and Id with other values.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/ui/R$layout", DoNotGenerateAcw=true)]
		public sealed class Layout : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.layout']/field[@name='autofill_keyboard_accessory_icon']"
			[global::Android.Runtime.Register ("autofill_keyboard_accessory_icon")]
			public const int AutofillKeyboardAccessoryIcon = (int) 2130903040;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.layout']/field[@name='autofill_keyboard_accessory_item']"
			[global::Android.Runtime.Register ("autofill_keyboard_accessory_item")]
			public const int AutofillKeyboardAccessoryItem = (int) 2130903041;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.layout']/field[@name='color_picker_advanced_component']"
			[global::Android.Runtime.Register ("color_picker_advanced_component")]
			public const int ColorPickerAdvancedComponent = (int) 2130903042;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.layout']/field[@name='color_picker_dialog_content']"
			[global::Android.Runtime.Register ("color_picker_dialog_content")]
			public const int ColorPickerDialogContent = (int) 2130903043;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.layout']/field[@name='color_picker_dialog_title']"
			[global::Android.Runtime.Register ("color_picker_dialog_title")]
			public const int ColorPickerDialogTitle = (int) 2130903044;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.layout']/field[@name='date_time_picker_dialog']"
			[global::Android.Runtime.Register ("date_time_picker_dialog")]
			public const int DateTimePickerDialog = (int) 2130903045;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.layout']/field[@name='date_time_suggestion']"
			[global::Android.Runtime.Register ("date_time_suggestion")]
			public const int DateTimeSuggestion = (int) 2130903046;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.layout']/field[@name='dropdown_item']"
			[global::Android.Runtime.Register ("dropdown_item")]
			public const int DropdownItem = (int) 2130903047;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.layout']/field[@name='multi_field_time_picker_dialog']"
			[global::Android.Runtime.Register ("multi_field_time_picker_dialog")]
			public const int MultiFieldTimePickerDialog = (int) 2130903048;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.layout']/field[@name='two_field_date_picker']"
			[global::Android.Runtime.Register ("two_field_date_picker")]
			public const int TwoFieldDatePicker = (int) 2130903049;

			/// <summary>
			/// Layout's cached class reference, written through class_ref.
			/// </summary>
			internal static nint java_class_handle;
			/// <summary>
			/// R$layout constructor ID, cached on the first direct construction.
			/// </summary>
			private static nint id_ctor;

			internal static new nint class_ref {
				get {
					// Finds R$layout once and keeps the reference for later reads.
					return JNIEnv.FindClass ("org/chromium/ui/R$layout", ref java_class_handle);
				}
			}

			/// <summary>
			/// Reports R$layout to the base class.
			/// </summary>
			protected override nint ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed type paired with R$layout.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Layout); }
			}

			/// <summary>
			/// Adopts an existing R$layout reference without creating one.
			/// </summary>
			internal Layout (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public Layout () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns when a handle is already set.
				if (Handle != IntPtr.Zero)
					return;

				
				// Non-Layout runtime types are created from the managed type with ()V, then
				// return.
				if (GetType () != typeof (Layout)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				
				// Looks up the R$layout constructor ID on first need only.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Attaches the allocated object, owning its local reference, before the
				// constructor runs.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the R$layout constructor on the attached object.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}
		}
		
		/// <summary>
		/// Wrapper for R$string with 45 constants, whose values fill 2131034112 through 2131034156.
		/// Inside R this class hides System.String: every bare String in R, including
		/// typeof(String) and the type check below, means R.String, so the system type must be
		/// written in full there.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/ui/R$string", DoNotGenerateAcw=true)]
		public sealed class String : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='accessibility_date_picker_month']"
			[global::Android.Runtime.Register ("accessibility_date_picker_month")]
			public const int AccessibilityDatePickerMonth = (int) 2131034130;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='accessibility_date_picker_week']"
			[global::Android.Runtime.Register ("accessibility_date_picker_week")]
			public const int AccessibilityDatePickerWeek = (int) 2131034134;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='accessibility_date_picker_year']"
			[global::Android.Runtime.Register ("accessibility_date_picker_year")]
			public const int AccessibilityDatePickerYear = (int) 2131034131;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='accessibility_datetime_picker_date']"
			[global::Android.Runtime.Register ("accessibility_datetime_picker_date")]
			public const int AccessibilityDatetimePickerDate = (int) 2131034148;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='accessibility_datetime_picker_time']"
			[global::Android.Runtime.Register ("accessibility_datetime_picker_time")]
			public const int AccessibilityDatetimePickerTime = (int) 2131034149;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='accessibility_time_picker_ampm']"
			[global::Android.Runtime.Register ("accessibility_time_picker_ampm")]
			public const int AccessibilityTimePickerAmpm = (int) 2131034143;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='accessibility_time_picker_hour']"
			[global::Android.Runtime.Register ("accessibility_time_picker_hour")]
			public const int AccessibilityTimePickerHour = (int) 2131034139;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='accessibility_time_picker_milli']"
			[global::Android.Runtime.Register ("accessibility_time_picker_milli")]
			public const int AccessibilityTimePickerMilli = (int) 2131034142;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='accessibility_time_picker_minute']"
			[global::Android.Runtime.Register ("accessibility_time_picker_minute")]
			public const int AccessibilityTimePickerMinute = (int) 2131034140;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='accessibility_time_picker_second']"
			[global::Android.Runtime.Register ("accessibility_time_picker_second")]
			public const int AccessibilityTimePickerSecond = (int) 2131034141;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='autofill_keyboard_accessory_content_description']"
			[global::Android.Runtime.Register ("autofill_keyboard_accessory_content_description")]
			public const int AutofillKeyboardAccessoryContentDescription = (int) 2131034155;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='autofill_popup_content_description']"
			[global::Android.Runtime.Register ("autofill_popup_content_description")]
			public const int AutofillPopupContentDescription = (int) 2131034153;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='color_picker_button_black']"
			[global::Android.Runtime.Register ("color_picker_button_black")]
			public const int ColorPickerButtonBlack = (int) 2131034127;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='color_picker_button_blue']"
			[global::Android.Runtime.Register ("color_picker_button_blue")]
			public const int ColorPickerButtonBlue = (int) 2131034123;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='color_picker_button_cancel']"
			[global::Android.Runtime.Register ("color_picker_button_cancel")]
			public const int ColorPickerButtonCancel = (int) 2131034119;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='color_picker_button_cyan']"
			[global::Android.Runtime.Register ("color_picker_button_cyan")]
			public const int ColorPickerButtonCyan = (int) 2131034122;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='color_picker_button_green']"
			[global::Android.Runtime.Register ("color_picker_button_green")]
			public const int ColorPickerButtonGreen = (int) 2131034124;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='color_picker_button_magenta']"
			[global::Android.Runtime.Register ("color_picker_button_magenta")]
			public const int ColorPickerButtonMagenta = (int) 2131034125;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='color_picker_button_more']"
			[global::Android.Runtime.Register ("color_picker_button_more")]
			public const int ColorPickerButtonMore = (int) 2131034114;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='color_picker_button_red']"
			[global::Android.Runtime.Register ("color_picker_button_red")]
			public const int ColorPickerButtonRed = (int) 2131034121;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='color_picker_button_set']"
			[global::Android.Runtime.Register ("color_picker_button_set")]
			public const int ColorPickerButtonSet = (int) 2131034118;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='color_picker_button_white']"
			[global::Android.Runtime.Register ("color_picker_button_white")]
			public const int ColorPickerButtonWhite = (int) 2131034128;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='color_picker_button_yellow']"
			[global::Android.Runtime.Register ("color_picker_button_yellow")]
			public const int ColorPickerButtonYellow = (int) 2131034126;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='color_picker_dialog_title']"
			[global::Android.Runtime.Register ("color_picker_dialog_title")]
			public const int ColorPickerDialogTitle = (int) 2131034120;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='color_picker_hue']"
			[global::Android.Runtime.Register ("color_picker_hue")]
			public const int ColorPickerHue = (int) 2131034115;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='color_picker_saturation']"
			[global::Android.Runtime.Register ("color_picker_saturation")]
			public const int ColorPickerSaturation = (int) 2131034116;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='color_picker_value']"
			[global::Android.Runtime.Register ("color_picker_value")]
			public const int ColorPickerValue = (int) 2131034117;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='copy_to_clipboard_failure_message']"
			[global::Android.Runtime.Register ("copy_to_clipboard_failure_message")]
			public const int CopyToClipboardFailureMessage = (int) 2131034129;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='date_picker_dialog_clear']"
			[global::Android.Runtime.Register ("date_picker_dialog_clear")]
			public const int DatePickerDialogClear = (int) 2131034152;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='date_picker_dialog_other_button_label']"
			[global::Android.Runtime.Register ("date_picker_dialog_other_button_label")]
			public const int DatePickerDialogOtherButtonLabel = (int) 2131034150;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='date_picker_dialog_set']"
			[global::Android.Runtime.Register ("date_picker_dialog_set")]
			public const int DatePickerDialogSet = (int) 2131034132;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='date_picker_dialog_title']"
			[global::Android.Runtime.Register ("date_picker_dialog_title")]
			public const int DatePickerDialogTitle = (int) 2131034151;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='date_time_picker_dialog_title']"
			[global::Android.Runtime.Register ("date_time_picker_dialog_title")]
			public const int DateTimePickerDialogTitle = (int) 2131034147;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='low_memory_error']"
			[global::Android.Runtime.Register ("low_memory_error")]
			public const int LowMemoryError = (int) 2131034112;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='month_picker_dialog_title']"
			[global::Android.Runtime.Register ("month_picker_dialog_title")]
			public const int MonthPickerDialogTitle = (int) 2131034133;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='opening_file_error']"
			[global::Android.Runtime.Register ("opening_file_error")]
			public const int OpeningFileError = (int) 2131034113;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='password_generation_popup_content_description']"
			[global::Android.Runtime.Register ("password_generation_popup_content_description")]
			public const int PasswordGenerationPopupContentDescription = (int) 2131034154;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='time_picker_dialog_am']"
			[global::Android.Runtime.Register ("time_picker_dialog_am")]
			public const int TimePickerDialogAm = (int) 2131034136;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='time_picker_dialog_hour_minute_separator']"
			[global::Android.Runtime.Register ("time_picker_dialog_hour_minute_separator")]
			public const int TimePickerDialogHourMinuteSeparator = (int) 2131034144;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='time_picker_dialog_minute_second_separator']"
			[global::Android.Runtime.Register ("time_picker_dialog_minute_second_separator")]
			public const int TimePickerDialogMinuteSecondSeparator = (int) 2131034145;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='time_picker_dialog_pm']"
			[global::Android.Runtime.Register ("time_picker_dialog_pm")]
			public const int TimePickerDialogPm = (int) 2131034137;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='time_picker_dialog_second_subsecond_separator']"
			[global::Android.Runtime.Register ("time_picker_dialog_second_subsecond_separator")]
			public const int TimePickerDialogSecondSubsecondSeparator = (int) 2131034146;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='time_picker_dialog_title']"
			[global::Android.Runtime.Register ("time_picker_dialog_title")]
			public const int TimePickerDialogTitle = (int) 2131034138;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='updating_chrome']"
			[global::Android.Runtime.Register ("updating_chrome")]
			public const int UpdatingChrome = (int) 2131034156;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.string']/field[@name='week_picker_dialog_title']"
			[global::Android.Runtime.Register ("week_picker_dialog_title")]
			public const int WeekPickerDialogTitle = (int) 2131034135;

			/// <summary>
			/// String's cached class reference, filled on the first class_ref read.
			/// </summary>
			internal static nint java_class_handle;
			/// <summary>
			/// R$string constructor ID, cached by the first direct construction.
			/// </summary>
			private static nint id_ctor;

			internal static new nint class_ref {
				get {
					// One-time lookup of R$string, cached in java_class_handle.
					return JNIEnv.FindClass ("org/chromium/ui/R$string", ref java_class_handle);
				}
			}

			/// <summary>
			/// Gives the base class the R$string reference.
			/// </summary>
			protected override nint ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				// typeof(String) resolves to R.String here, not System.String, which is the
				// pairing the base class needs.
				get { return typeof (String); }
			}

			/// <summary>
			/// Wraps an existing R$string reference under the given ownership rule.
			/// </summary>
			internal String (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public String () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An already bound handle ends construction.
				if (Handle != IntPtr.Zero)
					return;

				
				// Compares against R.String, not System.String. Any other runtime type is created
				// through JNIEnv by managed type and ()V.
				if (GetType () != typeof (String)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				
				// Fetches the R$string constructor ID once.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Binds the allocated object and takes ownership of the local reference before the
				// constructor call.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Completes creation with the R$string constructor.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}
		}
		
		/// <summary>
		/// Wrapper for R$style with six constants filling 2131230720 through 2131230725. The name
		/// ButtonCompat means three things in R: Drawable.ButtonCompat and Style.ButtonCompat are
		/// const ints with different values, and Styleable.ButtonCompat is a list property read
		/// from Java.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/ui/R$style", DoNotGenerateAcw=true)]
		public sealed class Style : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.style']/field[@name='ButtonCompat']"
			[global::Android.Runtime.Register ("ButtonCompat")]
			public const int ButtonCompat = (int) 2131230724;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.style']/field[@name='ButtonCompatBase']"
			[global::Android.Runtime.Register ("ButtonCompatBase")]
			public const int ButtonCompatBase = (int) 2131230723;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.style']/field[@name='ButtonCompatBorderless']"
			[global::Android.Runtime.Register ("ButtonCompatBorderless")]
			public const int ButtonCompatBorderless = (int) 2131230725;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.style']/field[@name='ButtonCompatBorderlessOverlay']"
			[global::Android.Runtime.Register ("ButtonCompatBorderlessOverlay")]
			public const int ButtonCompatBorderlessOverlay = (int) 2131230722;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.style']/field[@name='ButtonCompatOverlay']"
			[global::Android.Runtime.Register ("ButtonCompatOverlay")]
			public const int ButtonCompatOverlay = (int) 2131230721;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.style']/field[@name='DropdownPopupWindow']"
			[global::Android.Runtime.Register ("DropdownPopupWindow")]
			public const int DropdownPopupWindow = (int) 2131230720;

			/// <summary>
			/// Style's cached class reference, written through class_ref.
			/// </summary>
			internal static nint java_class_handle;
			/// <summary>
			/// R$style constructor ID, cached on first direct construction.
			/// </summary>
			private static nint id_ctor;

			internal static new nint class_ref {
				get {
					// Finds R$style once and reuses the reference.
					return JNIEnv.FindClass ("org/chromium/ui/R$style", ref java_class_handle);
				}
			}

			/// <summary>
			/// Reports R$style to the base class.
			/// </summary>
			protected override nint ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed type paired with R$style.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Style); }
			}

			/// <summary>
			/// Adopts an existing R$style reference.
			/// </summary>
			internal Style (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public Style () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stops when a handle is already present.
				if (Handle != IntPtr.Zero)
					return;

				
				// Non-Style runtime types take the JNIEnv path by managed type and ()V, then
				// return.
				if (GetType () != typeof (Style)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				
				// Looks up the R$style constructor ID only the first time.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Attaches the allocated object with ownership of its local reference, ahead of
				// the constructor.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the R$style constructor on the attached object.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}
		}
		
		/// <summary>
		/// Wrapper for R$styleable, which mixes two kinds of member. Its const ints are small
		/// positions such as 0, 1 and 2, not large identifiers like the other classes hold. Its
		/// three static properties return Java int[] fields as IList&lt;int&gt; and make JNI calls
		/// on every read, unlike every constant in R.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/ui/R$styleable", DoNotGenerateAcw=true)]
		public sealed class Styleable : global::Java.Lang.Object {
			/// <summary>
			/// Field ID of the Java static field ButtonCompat, zero until the ButtonCompat getter
			/// first runs and caches it. The two constants after it, 0 for buttonColor and 1 for
			/// buttonRaised, are positions in that array.
			/// </summary>
			private static nint ButtonCompat_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.styleable']/field[@name='ButtonCompat_buttonColor']"
			[global::Android.Runtime.Register ("ButtonCompat_buttonColor")]
			public const int ButtonCompatButtonColor = (int) 0;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.styleable']/field[@name='ButtonCompat_buttonRaised']"
			[global::Android.Runtime.Register ("ButtonCompat_buttonRaised")]
			public const int ButtonCompatButtonRaised = (int) 1;
			/// <summary>
			/// Cached field ID for DualControlLayout. The constants that follow are positions in
			/// that array, with stackedMargin at 0, primaryButtonText at 1 and secondaryButtonText
			/// at 2, so declaration order differs from position order.
			/// </summary>
			private static nint DualControlLayout_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.styleable']/field[@name='DualControlLayout_primaryButtonText']"
			[global::Android.Runtime.Register ("DualControlLayout_primaryButtonText")]
			public const int DualControlLayoutPrimaryButtonText = (int) 1;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.styleable']/field[@name='DualControlLayout_secondaryButtonText']"
			[global::Android.Runtime.Register ("DualControlLayout_secondaryButtonText")]
			public const int DualControlLayoutSecondaryButtonText = (int) 2;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.styleable']/field[@name='DualControlLayout_stackedMargin']"
			[global::Android.Runtime.Register ("DualControlLayout_stackedMargin")]
			public const int DualControlLayoutStackedMargin = (int) 0;
			/// <summary>
			/// Cached field ID for TextViewWithLeading. Its single constant gives leading the
			/// position 0 in that array.
			/// </summary>
			private static nint TextViewWithLeading_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.styleable']/field[@name='TextViewWithLeading_leading']"
			[global::Android.Runtime.Register ("TextViewWithLeading_leading")]
			public const int TextViewWithLeadingLeading = (int) 0;

			/// <summary>
			/// Styleable's cached class reference. The property getters below read class_ref too,
			/// so the first property read can also trigger the class search.
			/// </summary>
			internal static nint java_class_handle;
			/// <summary>
			/// R$styleable constructor ID, used only by the no-argument constructor.
			/// </summary>
			private static nint id_ctor;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.styleable']/field[@name='ButtonCompat']"
			[global::Android.Runtime.Register ("ButtonCompat")]
			public static global::System.Collections.Generic.IList<int> ButtonCompat {
				get {
					// The field ID is looked up once; "[I" is the JNI type signature for int[].
					// This call passes class_ref, so it may also set off the first class search.
					if (ButtonCompat_jfieldId == IntPtr.Zero)
						ButtonCompat_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ButtonCompat", "[I");
					// Reads the array on every access. TransferLocalRef hands the returned local
					// reference to JavaArray<int>.FromJniHandle, which turns it into the
					// IList<int>. Each access repeats the JNI calls, so a caller reading several
					// entries can keep the returned list in a local.
					return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, ButtonCompat_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.styleable']/field[@name='DualControlLayout']"
			[global::Android.Runtime.Register ("DualControlLayout")]
			public static global::System.Collections.Generic.IList<int> DualControlLayout {
				get {
					// Same lazy pattern for DualControlLayout: the field ID is looked up once,
					// with signature [I.
					if (DualControlLayout_jfieldId == IntPtr.Zero)
						DualControlLayout_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DualControlLayout", "[I");
					// Fetches DualControlLayout on each read. Indexing the result with
					// DualControlLayoutSecondaryButtonText (2) picks its third entry.
					return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, DualControlLayout_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui']/class[@name='R.styleable']/field[@name='TextViewWithLeading']"
			[global::Android.Runtime.Register ("TextViewWithLeading")]
			public static global::System.Collections.Generic.IList<int> TextViewWithLeading {
				get {
					// Caches the TextViewWithLeading field ID on first use.
					if (TextViewWithLeading_jfieldId == IntPtr.Zero)
						TextViewWithLeading_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TextViewWithLeading", "[I");
					// Returns the live TextViewWithLeading array. TextViewWithLeadingLeading (0)
					// indexes its first entry.
					return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, TextViewWithLeading_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Hides the base member so the getters and constructor here target R$styleable.
			/// </summary>
			internal static new nint class_ref {
				get {
					// One-time search for R$styleable. Later reads, including those from the
					// property getters, reuse the cached reference.
					return JNIEnv.FindClass ("org/chromium/ui/R$styleable", ref java_class_handle);
				}
			}

			/// <summary>
			/// Gives the base class the R$styleable reference.
			/// </summary>
			protected override nint ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed type paired with R$styleable.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Styleable); }
			}

			/// <summary>
			/// Adopts an existing R$styleable reference. The static array properties do not need an
			/// instance.
			/// </summary>
			internal Styleable (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public Styleable () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns when a Java object is already bound.
				if (Handle != IntPtr.Zero)
					return;

				
				// Non-Styleable runtime types are created through JNIEnv by managed type and ()V,
				// then return.
				if (GetType () != typeof (Styleable)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				
				// Fetches the R$styleable constructor ID once. It is separate from the field IDs
				// the properties cache.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Binds the allocated object and takes ownership of its local reference before the
				// constructor runs.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Finishes creation by invoking the R$styleable constructor on Handle.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}
		}
	}
}
