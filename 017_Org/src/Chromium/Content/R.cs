/*
 * Gives C# code the resource IDs of the Java class org/chromium/content/R. They are grouped by
 * resource kind into nested classes of compile-time int constants, plus three Styleable int arrays
 * that are read from Java at run time. R and each nested class is a thin peer of one Java class. A
 * lazily resolved class handle (class_ref) feeds ThresholdClass, the Styleable field lookups and
 * the no-argument constructor. The constructor looks up and caches the Java <init>()V method ID,
 * allocates the Java object, binds the handle to the managed peer, and then runs the Java
 * constructor. Reading a constant makes no Java call. Only the constructors and the Styleable
 * array properties reach the JVM, and both need class_ref to resolve first. The Styleable index
 * constants are positions inside those arrays, and the array entries are values that also appear
 * as Attr constants.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Content
{
	/// <summary>
	/// R binds the Java class org/chromium/content/R and holds no constants of its own. The IDs
	/// live in its nested classes, each bound to the Java nested class whose JNI name uses the "$"
	/// separator, such as R$attr. DoNotGenerateAcw tells the Xamarin.Android build not to emit a
	/// Java callable wrapper for this type, so the Java class it names has to be present at run
	/// time for any JNI lookup here to succeed.
	/// </summary>
	[global::Android.Runtime.Register ("org/chromium/content/R", DoNotGenerateAcw=true)]
	public sealed class R : global::Java.Lang.Object
	{
		/// <summary>
		/// Cached JNI class handle for org/chromium/content/R. It stays IntPtr.Zero until class_ref
		/// is first read and is passed by reference so FindClass can fill it in.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every JNI call R makes goes through this property, so it runs before the constructor's
		/// method-ID lookup and before object creation.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass looks the class up by its JNI name on the first call and keeps the
				// result in java_class_handle. Later reads return the stored handle without
				// another name lookup.
				return JNIEnv.FindClass ("org/chromium/content/R", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together tell the Java.Lang.Object base which Java
		/// class and which managed type belong to this binding. ThresholdClass shares the handle
		/// cached by class_ref, so reading it can trigger the first lookup.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Returns the exact managed type R, the counterpart of the Java class returned by
		/// ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (R); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists instead of creating one, for example when the
		/// runtime surfaces an existing object. The transfer value decides whether this peer takes
		/// over that reference or leaves it with the caller.
		/// </summary>
		internal R (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Register ties this constructor to the Java no-argument constructor with JNI signature
		/// ()V. The base call starts with no handle, so the body below must create and bind the
		/// Java object itself.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public R () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object for this peer already exists. Returning
			// here keeps one managed wrapper from ending up with a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (R)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The <init> method ID is looked up once, against R's own class handle. After that,
			// every construction reuses the cached id_ctor.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// StartCreateInstance allocates the Java object and yields a local reference.
			// SetHandle with TransferLocalRef makes this peer the owner of that reference, so the
			// caller does not release it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// The Java constructor identified by id_ctor runs here, after SetHandle has bound the
			// handle. The managed peer is therefore already attached while constructor code
			// executes; doing this before SetHandle would run it on an object no peer owns yet.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Static, so the method ID found while building the first R serves every later R. Zero
		/// means it has not been looked up yet.
		/// </summary>
		static IntPtr id_ctor;

		/// <summary>
		/// Attribute IDs. Each constant's Register name is the Java field it mirrors, for example
		/// ButtonColor and buttonColor. Because these are const, their values are copied into
		/// calling assemblies at compile time, so a changed ID reaches only code rebuilt against
		/// this file. The values match the hex in the comments: StackedMargin 2130771968 is
		/// 0x7f010000, and the set climbs by one per attribute up to SelectDialogSinglechoice
		/// 2130771975, which is 0x7f010007. The Styleable arrays hold values from this set.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/content/R$attr", DoNotGenerateAcw=true)]
		public sealed class Attr : global::Java.Lang.Object
		{
			// aapt resource value: 0x7f010003
			[global::Android.Runtime.Register ("buttonColor")]
			public const int ButtonColor = 2130771971;

			// aapt resource value: 0x7f010004
			[global::Android.Runtime.Register ("buttonRaised")]
			public const int ButtonRaised = 2130771972;

			// aapt resource value: 0x7f010005
			[global::Android.Runtime.Register ("leading")]
			public const int Leading = 2130771973;

			// aapt resource value: 0x7f010001
			[global::Android.Runtime.Register ("primaryButtonText")]
			public const int PrimaryButtonText = 2130771969;

			// aapt resource value: 0x7f010002
			[global::Android.Runtime.Register ("secondaryButtonText")]
			public const int SecondaryButtonText = 2130771970;

			// aapt resource value: 0x7f010006
			[global::Android.Runtime.Register ("select_dialog_multichoice")]
			public const int SelectDialogMultichoice = 2130771974;

			// aapt resource value: 0x7f010007
			[global::Android.Runtime.Register ("select_dialog_singlechoice")]
			public const int SelectDialogSinglechoice = 2130771975;

			// aapt resource value: 0x7f010000
			[global::Android.Runtime.Register ("stackedMargin")]
			public const int StackedMargin = 2130771968;

			/// <summary>
			/// Attr keeps its own class handle, separate from R's, because R$attr is a distinct
			/// Java class that must be resolved on its own.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// No constant read touches this property. Only Attr's constructor and the base class's
			/// ThresholdClass query reach it.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					// FindClass resolves R$attr on first use and stores the handle in Attr's
					// java_class_handle, so later reads skip the lookup.
					return JNIEnv.FindClass ("org/chromium/content/R$attr", ref java_class_handle);
				}
			}

			/// <summary>
			/// Reports the Java class for the Attr peer, using the same cached handle as class_ref.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Reports Attr itself as the managed type bound to R$attr.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Attr); }
			}

			/// <summary>
			/// Adopts an existing Java reference to R$attr according to transfer. No Java
			/// construction happens on this path.
			/// </summary>
			internal Attr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// The public no-argument constructor makes a new Java R$attr through the same steps as
			/// R's constructor, but against Attr's own class handle and method-ID cache.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public Attr () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An already-bound handle means the Java side exists, so no second object is
				// allocated.
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (Attr)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// A JNI method ID is taken from a specific class, so Attr looks up <init>()V
				// against R$attr rather than reusing R's id_ctor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The allocated object's local reference passes to this peer with
				// TransferLocalRef.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs only after the handle is bound to the Attr peer.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// Per-class cache for the R$attr constructor ID; zero until the first Attr is built.
			/// </summary>
			static IntPtr id_ctor;
		}

		/// <summary>
		/// Color IDs for four color resources. Inside R, an unqualified Color refers to this nested
		/// class, so code placed in R that needs another Color type must qualify it. As with every
		/// const here, a changed value reaches only callers that are recompiled.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/content/R$color", DoNotGenerateAcw=true)]
		public sealed class Color : global::Java.Lang.Object
		{
			// aapt resource value: 0x7f060001
			[global::Android.Runtime.Register ("color_picker_background_color")]
			public const int ColorPickerBackgroundColor = 2131099649;

			// aapt resource value: 0x7f060000
			[global::Android.Runtime.Register ("color_picker_border_color")]
			public const int ColorPickerBorderColor = 2131099648;

			// aapt resource value: 0x7f060003
			[global::Android.Runtime.Register ("dropdown_dark_divider_color")]
			public const int DropdownDarkDividerColor = 2131099651;

			// aapt resource value: 0x7f060002
			[global::Android.Runtime.Register ("dropdown_divider_color")]
			public const int DropdownDividerColor = 2131099650;

			/// <summary>
			/// Class handle for R$color, filled on first use of class_ref.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Only the constructor and ThresholdClass need R$color resolved; reading
			/// ColorPickerBorderColor and the other constants does not.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					// FindClass resolves R$color by JNI name and caches the handle in this class's
					// field.
					return JNIEnv.FindClass ("org/chromium/content/R$color", ref java_class_handle);
				}
			}

			/// <summary>
			/// Hands the base class the R$color handle that class_ref caches.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Pairs R$color with the managed Color type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Color); }
			}

			/// <summary>
			/// Binds an existing R$color reference and follows transfer for ownership. No new Java
			/// object is created.
			/// </summary>
			internal Color (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Builds a new Java R$color through allocation, handle binding and then the Java
			/// constructor.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public Color () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stops early when a handle is already present, so only one Java object backs this
				// peer.
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (Color)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Looks up <init>()V on R$color the first time and caches it in Color's own
				// id_ctor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Takes ownership of the newly allocated object's local reference.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor after binding, so the Color peer already owns the
				// handle when it runs.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// Cached constructor ID for R$color; zero means not looked up yet.
			/// </summary>
			static IntPtr id_ctor;
		}

		/// <summary>
		/// Dimension IDs. Constants are ordered by Java name, not by value: ColorButtonHeight
		/// 0x7f070001 is listed before ColorPickerGradientMargin 0x7f070000. To find an entry,
		/// search by name rather than by value.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/content/R$dimen", DoNotGenerateAcw=true)]
		public sealed class Dimen : global::Java.Lang.Object
		{
			// aapt resource value: 0x7f070001
			[global::Android.Runtime.Register ("color_button_height")]
			public const int ColorButtonHeight = 2131165185;

			// aapt resource value: 0x7f070000
			[global::Android.Runtime.Register ("color_picker_gradient_margin")]
			public const int ColorPickerGradientMargin = 2131165184;

			// aapt resource value: 0x7f070004
			[global::Android.Runtime.Register ("config_min_scaling_span")]
			public const int ConfigMinScalingSpan = 2131165188;

			// aapt resource value: 0x7f070003
			[global::Android.Runtime.Register ("dropdown_item_divider_height")]
			public const int DropdownItemDividerHeight = 2131165187;

			// aapt resource value: 0x7f070002
			[global::Android.Runtime.Register ("dropdown_item_height")]
			public const int DropdownItemHeight = 2131165186;

			// aapt resource value: 0x7f070005
			[global::Android.Runtime.Register ("keyboard_accessory_chip_height")]
			public const int KeyboardAccessoryChipHeight = 2131165189;

			// aapt resource value: 0x7f070006
			[global::Android.Runtime.Register ("keyboard_accessory_half_padding")]
			public const int KeyboardAccessoryHalfPadding = 2131165190;

			// aapt resource value: 0x7f070007
			[global::Android.Runtime.Register ("keyboard_accessory_height")]
			public const int KeyboardAccessoryHeight = 2131165191;

			// aapt resource value: 0x7f070008
			[global::Android.Runtime.Register ("keyboard_accessory_padding")]
			public const int KeyboardAccessoryPadding = 2131165192;

			// aapt resource value: 0x7f070009
			[global::Android.Runtime.Register ("keyboard_accessory_text_size")]
			public const int KeyboardAccessoryTextSize = 2131165193;

			// aapt resource value: 0x7f07000a
			[global::Android.Runtime.Register ("link_preview_overlay_radius")]
			public const int LinkPreviewOverlayRadius = 2131165194;

			/// <summary>
			/// Class handle for R$dimen, set once class_ref has resolved it.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Needed by Dimen's constructor and ThresholdClass, not by any of its constants.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					// Resolves R$dimen and caches the handle by reference.
					return JNIEnv.FindClass ("org/chromium/content/R$dimen", ref java_class_handle);
				}
			}

			/// <summary>
			/// Returns the cached R$dimen handle to the base class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Identifies Dimen as the managed side of R$dimen.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Dimen); }
			}

			/// <summary>
			/// Wraps an existing R$dimen reference under the given transfer mode.
			/// </summary>
			internal Dimen (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Creates a new Java R$dimen and binds it to this peer.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public Dimen () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle already in place means no further Java object should be made.
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (Dimen)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Caches the R$dimen <init>()V method ID in Dimen's id_ctor, looked up from
				// Dimen's own class handle.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The peer becomes owner of the allocated object's local reference.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Invokes the Java constructor once the handle is bound.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// Static per-class cache of the R$dimen constructor ID.
			/// </summary>
			static IntPtr id_ctor;
		}

		/// <summary>
		/// Drawable IDs. Some names repeat in other kinds with different values. For example,
		/// Drawable.ButtonCompat is 2130837508 (0x7f020004) while Style.ButtonCompat is 2131230724
		/// (0x7f080004), so the enclosing class has to match the kind of resource being requested.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/content/R$drawable", DoNotGenerateAcw=true)]
		public sealed class Drawable : global::Java.Lang.Object
		{
			// aapt resource value: 0x7f020000
			[global::Android.Runtime.Register ("autofill_chip_inset")]
			public const int AutofillChipInset = 2130837504;

			// aapt resource value: 0x7f020003
			[global::Android.Runtime.Register ("button_borderless_compat")]
			public const int ButtonBorderlessCompat = 2130837507;

			// aapt resource value: 0x7f020004
			[global::Android.Runtime.Register ("button_compat")]
			public const int ButtonCompat = 2130837508;

			// aapt resource value: 0x7f020005
			[global::Android.Runtime.Register ("button_compat_shape")]
			public const int ButtonCompatShape = 2130837509;

			// aapt resource value: 0x7f020006
			[global::Android.Runtime.Register ("color_button_background")]
			public const int ColorButtonBackground = 2130837510;

			// aapt resource value: 0x7f020007
			[global::Android.Runtime.Register ("color_picker_advanced_select_handle")]
			public const int ColorPickerAdvancedSelectHandle = 2130837511;

			// aapt resource value: 0x7f020008
			[global::Android.Runtime.Register ("color_picker_border")]
			public const int ColorPickerBorder = 2130837512;

			// aapt resource value: 0x7f020009
			[global::Android.Runtime.Register ("dropdown_label_color")]
			public const int DropdownLabelColor = 2130837513;

			// aapt resource value: 0x7f02000a
			[global::Android.Runtime.Register ("dropdown_popup_background")]
			public const int DropdownPopupBackground = 2130837514;

			// aapt resource value: 0x7f02000b
			[global::Android.Runtime.Register ("dropdown_popup_background_down")]
			public const int DropdownPopupBackgroundDown = 2130837515;

			// aapt resource value: 0x7f02000c
			[global::Android.Runtime.Register ("dropdown_popup_background_up")]
			public const int DropdownPopupBackgroundUp = 2130837516;

			// aapt resource value: 0x7f02000d
			[global::Android.Runtime.Register ("ic_menu_share_holo_light")]
			public const int IcMenuShareHoloLight = 2130837517;

			// aapt resource value: 0x7f02000e
			[global::Android.Runtime.Register ("ic_search")]
			public const int IcSearch = 2130837518;

			// aapt resource value: 0x7f020010
			[global::Android.Runtime.Register ("ondemand_overlay")]
			public const int OndemandOverlay = 2130837520;

			// aapt resource value: 0x7f020011
			[global::Android.Runtime.Register ("verify_checkmark")]
			public const int VerifyCheckmark = 2130837521;

			/// <summary>
			/// Class handle for R$drawable, filled by FindClass on first use.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Only the constructor and ThresholdClass depend on this resolution.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					// Looks up R$drawable and stores the result so later reads reuse it.
					return JNIEnv.FindClass ("org/chromium/content/R$drawable", ref java_class_handle);
				}
			}

			/// <summary>
			/// Supplies the R$drawable handle to the base class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Names Drawable as the managed counterpart of R$drawable.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Drawable); }
			}

			/// <summary>
			/// Binds an existing R$drawable reference and leaves ownership as transfer directs.
			/// </summary>
			internal Drawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Makes a new Java R$drawable with the same allocate, bind and construct order used
			/// throughout this file.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public Drawable () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early if a handle is already bound, so the peer keeps one Java object.
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (Drawable)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID comes from R$drawable and is cached on first construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the allocated reference to this peer.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the peer already attached.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// Cached R$drawable constructor ID; zero until the first Drawable is built.
			/// </summary>
			static IntPtr id_ctor;
		}

		/// <summary>
		/// View ID constants, listed by Java name. For example, Ampm 0x7f09001e comes first
		/// although DropdownPopupWindow is 0x7f090000. Several names also appear in other kinds
		/// with other values: Id.DateTimeSuggestion is 2131296273 while Layout.DateTimeSuggestion
		/// is 2130903046, and Id.DropdownPopupWindow differs from Style.DropdownPopupWindow.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/content/R$id", DoNotGenerateAcw=true)]
		public sealed class Id : global::Java.Lang.Object
		{
			// aapt resource value: 0x7f09001e
			[global::Android.Runtime.Register ("ampm")]
			public const int Ampm = 2131296286;

			// aapt resource value: 0x7f090002
			[global::Android.Runtime.Register ("autofill_keyboard_accessory_item_label")]
			public const int AutofillKeyboardAccessoryItemLabel = 2131296258;

			// aapt resource value: 0x7f090003
			[global::Android.Runtime.Register ("autofill_keyboard_accessory_item_sublabel")]
			public const int AutofillKeyboardAccessoryItemSublabel = 2131296259;

			// aapt resource value: 0x7f090028
			[global::Android.Runtime.Register ("color_button_swatch")]
			public const int ColorButtonSwatch = 2131296296;

			// aapt resource value: 0x7f090008
			[global::Android.Runtime.Register ("color_picker_advanced")]
			public const int ColorPickerAdvanced = 2131296264;

			// aapt resource value: 0x7f090009
			[global::Android.Runtime.Register ("color_picker_simple")]
			public const int ColorPickerSimple = 2131296265;

			// aapt resource value: 0x7f09000f
			[global::Android.Runtime.Register ("date_picker")]
			public const int DatePicker = 2131296271;

			// aapt resource value: 0x7f090011
			[global::Android.Runtime.Register ("date_time_suggestion")]
			public const int DateTimeSuggestion = 2131296273;

			// aapt resource value: 0x7f090013
			[global::Android.Runtime.Register ("date_time_suggestion_label")]
			public const int DateTimeSuggestionLabel = 2131296275;

			// aapt resource value: 0x7f090012
			[global::Android.Runtime.Register ("date_time_suggestion_value")]
			public const int DateTimeSuggestionValue = 2131296274;

			// aapt resource value: 0x7f090001
			[global::Android.Runtime.Register ("download_service_notification")]
			public const int DownloadServiceNotification = 2131296257;

			// aapt resource value: 0x7f090017
			[global::Android.Runtime.Register ("dropdown_icon")]
			public const int DropdownIcon = 2131296279;

			// aapt resource value: 0x7f090015
			[global::Android.Runtime.Register ("dropdown_label")]
			public const int DropdownLabel = 2131296277;

			// aapt resource value: 0x7f090014
			[global::Android.Runtime.Register ("dropdown_label_wrapper")]
			public const int DropdownLabelWrapper = 2131296276;

			// aapt resource value: 0x7f090000
			[global::Android.Runtime.Register ("dropdown_popup_window")]
			public const int DropdownPopupWindow = 2131296256;

			// aapt resource value: 0x7f090016
			[global::Android.Runtime.Register ("dropdown_sublabel")]
			public const int DropdownSublabel = 2131296278;

			// aapt resource value: 0x7f090006
			[global::Android.Runtime.Register ("gradient")]
			public const int Gradient = 2131296262;

			// aapt resource value: 0x7f090005
			[global::Android.Runtime.Register ("gradient_border")]
			public const int GradientBorder = 2131296261;

			// aapt resource value: 0x7f090018
			[global::Android.Runtime.Register ("hour")]
			public const int Hour = 2131296280;

			// aapt resource value: 0x7f09001d
			[global::Android.Runtime.Register ("milli")]
			public const int Milli = 2131296285;

			// aapt resource value: 0x7f090019
			[global::Android.Runtime.Register ("minute")]
			public const int Minute = 2131296281;

			// aapt resource value: 0x7f09000b
			[global::Android.Runtime.Register ("more_colors_button")]
			public const int MoreColorsButton = 2131296267;

			// aapt resource value: 0x7f09000a
			[global::Android.Runtime.Register ("more_colors_button_border")]
			public const int MoreColorsButtonBorder = 2131296266;

			// aapt resource value: 0x7f09001f
			[global::Android.Runtime.Register ("pickers")]
			public const int Pickers = 2131296287;

			// aapt resource value: 0x7f090020
			[global::Android.Runtime.Register ("position_in_year")]
			public const int PositionInYear = 2131296288;

			// aapt resource value: 0x7f09001b
			[global::Android.Runtime.Register ("second")]
			public const int Second = 2131296283;

			// aapt resource value: 0x7f09001a
			[global::Android.Runtime.Register ("second_colon")]
			public const int SecondColon = 2131296282;

			// aapt resource value: 0x7f09001c
			[global::Android.Runtime.Register ("second_dot")]
			public const int SecondDot = 2131296284;

			// aapt resource value: 0x7f090007
			[global::Android.Runtime.Register ("seek_bar")]
			public const int SeekBar = 2131296263;

			// aapt resource value: 0x7f09002a
			[global::Android.Runtime.Register ("select_action_menu_copy")]
			public const int SelectActionMenuCopy = 2131296298;

			// aapt resource value: 0x7f090029
			[global::Android.Runtime.Register ("select_action_menu_cut")]
			public const int SelectActionMenuCut = 2131296297;

			// aapt resource value: 0x7f09002b
			[global::Android.Runtime.Register ("select_action_menu_paste")]
			public const int SelectActionMenuPaste = 2131296299;

			// aapt resource value: 0x7f09002d
			[global::Android.Runtime.Register ("select_action_menu_select_all")]
			public const int SelectActionMenuSelectAll = 2131296301;

			// aapt resource value: 0x7f09002c
			[global::Android.Runtime.Register ("select_action_menu_share")]
			public const int SelectActionMenuShare = 2131296300;

			// aapt resource value: 0x7f09002e
			[global::Android.Runtime.Register ("select_action_menu_text_processing_menus")]
			public const int SelectActionMenuTextProcessingMenus = 2131296302;

			// aapt resource value: 0x7f09002f
			[global::Android.Runtime.Register ("select_action_menu_web_search")]
			public const int SelectActionMenuWebSearch = 2131296303;

			// aapt resource value: 0x7f09000e
			[global::Android.Runtime.Register ("selected_color_view")]
			public const int SelectedColorView = 2131296270;

			// aapt resource value: 0x7f09000d
			[global::Android.Runtime.Register ("selected_color_view_border")]
			public const int SelectedColorViewBorder = 2131296269;

			// aapt resource value: 0x7f090004
			[global::Android.Runtime.Register ("text")]
			public const int Text = 2131296260;

			// aapt resource value: 0x7f090010
			[global::Android.Runtime.Register ("time_picker")]
			public const int TimePicker = 2131296272;

			// aapt resource value: 0x7f09000c
			[global::Android.Runtime.Register ("title")]
			public const int Title = 2131296268;

			// aapt resource value: 0x7f090021
			[global::Android.Runtime.Register ("year")]
			public const int Year = 2131296289;

			/// <summary>
			/// Class handle for R$id, resolved lazily.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Used by Id's constructor and ThresholdClass. View lookups that use these constants
			/// do not pass through it.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					// Resolves R$id once and keeps the handle in this field.
					return JNIEnv.FindClass ("org/chromium/content/R$id", ref java_class_handle);
				}
			}

			/// <summary>
			/// Reports R$id to the base class through the cached handle.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Reports Id as the managed type for R$id.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Id); }
			}

			/// <summary>
			/// Adopts an existing R$id reference according to transfer.
			/// </summary>
			internal Id (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Creates a new Java R$id and ties it to this peer.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public Id () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a handle already exists.
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (Id)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// First construction fetches R$id's <init>()V method ID and later ones reuse it.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The local reference from allocation is transferred to this peer.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Calls the Java constructor after the handle is bound.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// Static cache of R$id's constructor ID.
			/// </summary>
			static IntPtr id_ctor;
		}

		/// <summary>
		/// Layout IDs, running from 0x7f030000 (AutofillKeyboardAccessoryIcon, 2130903040) upward
		/// by one per layout. Layout.ColorPickerDialogTitle is 2130903044, distinct from
		/// String.ColorPickerDialogTitle 2131034120, so layout inflation and string lookup need the
		/// constant from the matching class.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/content/R$layout", DoNotGenerateAcw=true)]
		public sealed class Layout : global::Java.Lang.Object
		{
			// aapt resource value: 0x7f030000
			[global::Android.Runtime.Register ("autofill_keyboard_accessory_icon")]
			public const int AutofillKeyboardAccessoryIcon = 2130903040;

			// aapt resource value: 0x7f030001
			[global::Android.Runtime.Register ("autofill_keyboard_accessory_item")]
			public const int AutofillKeyboardAccessoryItem = 2130903041;

			// aapt resource value: 0x7f030002
			[global::Android.Runtime.Register ("color_picker_advanced_component")]
			public const int ColorPickerAdvancedComponent = 2130903042;

			// aapt resource value: 0x7f030003
			[global::Android.Runtime.Register ("color_picker_dialog_content")]
			public const int ColorPickerDialogContent = 2130903043;

			// aapt resource value: 0x7f030004
			[global::Android.Runtime.Register ("color_picker_dialog_title")]
			public const int ColorPickerDialogTitle = 2130903044;

			// aapt resource value: 0x7f030005
			[global::Android.Runtime.Register ("date_time_picker_dialog")]
			public const int DateTimePickerDialog = 2130903045;

			// aapt resource value: 0x7f030006
			[global::Android.Runtime.Register ("date_time_suggestion")]
			public const int DateTimeSuggestion = 2130903046;

			// aapt resource value: 0x7f030007
			[global::Android.Runtime.Register ("dropdown_item")]
			public const int DropdownItem = 2130903047;

			// aapt resource value: 0x7f030008
			[global::Android.Runtime.Register ("multi_field_time_picker_dialog")]
			public const int MultiFieldTimePickerDialog = 2130903048;

			// aapt resource value: 0x7f030009
			[global::Android.Runtime.Register ("two_field_date_picker")]
			public const int TwoFieldDatePicker = 2130903049;

			/// <summary>
			/// Class handle for R$layout, zero until first resolved.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Needed only by the constructor and ThresholdClass.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					// Finds R$layout by JNI name and caches the handle.
					return JNIEnv.FindClass ("org/chromium/content/R$layout", ref java_class_handle);
				}
			}

			/// <summary>
			/// Returns the cached R$layout handle.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Ties Layout to R$layout on the managed side.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Layout); }
			}

			/// <summary>
			/// Wraps an existing R$layout reference; transfer decides ownership.
			/// </summary>
			internal Layout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Creates a fresh Java R$layout through allocation, binding and construction.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public Layout () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An existing handle ends the constructor without new allocation.
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (Layout)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Looks up and caches the R$layout constructor ID from Layout's class handle.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The peer takes the allocated object's local reference.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Java constructor runs once the peer holds the handle.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// Per-class constructor ID cache for R$layout.
			/// </summary>
			static IntPtr id_ctor;
		}

		/// <summary>
		/// Menu holds a single ID, SelectActionMenu 2131361792 (0x7f0a0000). Its Id counterparts,
		/// such as SelectActionMenuCopy, are separate constants with their own values.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/content/R$menu", DoNotGenerateAcw=true)]
		public sealed class Menu : global::Java.Lang.Object
		{
			// aapt resource value: 0x7f0a0000
			[global::Android.Runtime.Register ("select_action_menu")]
			public const int SelectActionMenu = 2131361792;

			/// <summary>
			/// Class handle for R$menu, set on first class_ref read.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Only Menu's constructor and ThresholdClass reach this.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					// Resolves R$menu and caches its handle.
					return JNIEnv.FindClass ("org/chromium/content/R$menu", ref java_class_handle);
				}
			}

			/// <summary>
			/// Gives the base class the R$menu handle.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Marks Menu as the managed side of R$menu.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Menu); }
			}

			/// <summary>
			/// Adopts an existing R$menu reference as transfer specifies.
			/// </summary>
			internal Menu (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Builds a new Java R$menu and binds it.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public Menu () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns without allocating when the handle is already set.
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (Menu)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// R$menu's <init>()V ID is fetched once and reused.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Ownership of the allocated reference moves to this peer.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor after binding.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// Cached R$menu constructor ID.
			/// </summary>
			static IntPtr id_ctor;
		}

		/// <summary>
		/// Raw holds one ID, Empty 2130968576 (0x7f040000).
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/content/R$raw", DoNotGenerateAcw=true)]
		public sealed class Raw : global::Java.Lang.Object
		{
			// aapt resource value: 0x7f040000
			[global::Android.Runtime.Register ("empty")]
			public const int Empty = 2130968576;

			/// <summary>
			/// Class handle for R$raw, resolved lazily.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Used only by Raw's constructor and ThresholdClass.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					// Looks up R$raw once and stores the handle.
					return JNIEnv.FindClass ("org/chromium/content/R$raw", ref java_class_handle);
				}
			}

			/// <summary>
			/// Reports the cached R$raw handle.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Reports Raw as the managed type for R$raw.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Raw); }
			}

			/// <summary>
			/// Wraps an existing R$raw reference under the given transfer.
			/// </summary>
			internal Raw (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Creates a new Java R$raw bound to this peer.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public Raw () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stops when a handle is already present.
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (Raw)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Fetches and caches the R$raw constructor ID.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The peer takes over the allocated local reference.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs with the peer attached.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// Static cache for R$raw's constructor ID.
			/// </summary>
			static IntPtr id_ctor;
		}

		/// <summary>
		/// String IDs. Inside R, an unqualified String names this nested class rather than
		/// System.String, so code added within R that means text must write System.String or
		/// string. Values are ordered by name, not by ID: LowMemoryError is 0x7f050000 yet sits in
		/// the middle of the list.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/content/R$string", DoNotGenerateAcw=true)]
		public sealed class String : global::Java.Lang.Object
		{
			// aapt resource value: 0x7f050012
			[global::Android.Runtime.Register ("accessibility_date_picker_month")]
			public const int AccessibilityDatePickerMonth = 2131034130;

			// aapt resource value: 0x7f050016
			[global::Android.Runtime.Register ("accessibility_date_picker_week")]
			public const int AccessibilityDatePickerWeek = 2131034134;

			// aapt resource value: 0x7f050013
			[global::Android.Runtime.Register ("accessibility_date_picker_year")]
			public const int AccessibilityDatePickerYear = 2131034131;

			// aapt resource value: 0x7f050024
			[global::Android.Runtime.Register ("accessibility_datetime_picker_date")]
			public const int AccessibilityDatetimePickerDate = 2131034148;

			// aapt resource value: 0x7f050025
			[global::Android.Runtime.Register ("accessibility_datetime_picker_time")]
			public const int AccessibilityDatetimePickerTime = 2131034149;

			// aapt resource value: 0x7f05001f
			[global::Android.Runtime.Register ("accessibility_time_picker_ampm")]
			public const int AccessibilityTimePickerAmpm = 2131034143;

			// aapt resource value: 0x7f05001b
			[global::Android.Runtime.Register ("accessibility_time_picker_hour")]
			public const int AccessibilityTimePickerHour = 2131034139;

			// aapt resource value: 0x7f05001e
			[global::Android.Runtime.Register ("accessibility_time_picker_milli")]
			public const int AccessibilityTimePickerMilli = 2131034142;

			// aapt resource value: 0x7f05001c
			[global::Android.Runtime.Register ("accessibility_time_picker_minute")]
			public const int AccessibilityTimePickerMinute = 2131034140;

			// aapt resource value: 0x7f05001d
			[global::Android.Runtime.Register ("accessibility_time_picker_second")]
			public const int AccessibilityTimePickerSecond = 2131034141;

			// aapt resource value: 0x7f05003b
			[global::Android.Runtime.Register ("actionbar_share")]
			public const int ActionbarShare = 2131034171;

			// aapt resource value: 0x7f05003d
			[global::Android.Runtime.Register ("actionbar_textselection_title")]
			public const int ActionbarTextselectionTitle = 2131034173;

			// aapt resource value: 0x7f05003c
			[global::Android.Runtime.Register ("actionbar_web_search")]
			public const int ActionbarWebSearch = 2131034172;

			// aapt resource value: 0x7f05002b
			[global::Android.Runtime.Register ("autofill_keyboard_accessory_content_description")]
			public const int AutofillKeyboardAccessoryContentDescription = 2131034155;

			// aapt resource value: 0x7f050029
			[global::Android.Runtime.Register ("autofill_popup_content_description")]
			public const int AutofillPopupContentDescription = 2131034153;

			// aapt resource value: 0x7f05000f
			[global::Android.Runtime.Register ("color_picker_button_black")]
			public const int ColorPickerButtonBlack = 2131034127;

			// aapt resource value: 0x7f05000b
			[global::Android.Runtime.Register ("color_picker_button_blue")]
			public const int ColorPickerButtonBlue = 2131034123;

			// aapt resource value: 0x7f050007
			[global::Android.Runtime.Register ("color_picker_button_cancel")]
			public const int ColorPickerButtonCancel = 2131034119;

			// aapt resource value: 0x7f05000a
			[global::Android.Runtime.Register ("color_picker_button_cyan")]
			public const int ColorPickerButtonCyan = 2131034122;

			// aapt resource value: 0x7f05000c
			[global::Android.Runtime.Register ("color_picker_button_green")]
			public const int ColorPickerButtonGreen = 2131034124;

			// aapt resource value: 0x7f05000d
			[global::Android.Runtime.Register ("color_picker_button_magenta")]
			public const int ColorPickerButtonMagenta = 2131034125;

			// aapt resource value: 0x7f050002
			[global::Android.Runtime.Register ("color_picker_button_more")]
			public const int ColorPickerButtonMore = 2131034114;

			// aapt resource value: 0x7f050009
			[global::Android.Runtime.Register ("color_picker_button_red")]
			public const int ColorPickerButtonRed = 2131034121;

			// aapt resource value: 0x7f050006
			[global::Android.Runtime.Register ("color_picker_button_set")]
			public const int ColorPickerButtonSet = 2131034118;

			// aapt resource value: 0x7f050010
			[global::Android.Runtime.Register ("color_picker_button_white")]
			public const int ColorPickerButtonWhite = 2131034128;

			// aapt resource value: 0x7f05000e
			[global::Android.Runtime.Register ("color_picker_button_yellow")]
			public const int ColorPickerButtonYellow = 2131034126;

			// aapt resource value: 0x7f050008
			[global::Android.Runtime.Register ("color_picker_dialog_title")]
			public const int ColorPickerDialogTitle = 2131034120;

			// aapt resource value: 0x7f050003
			[global::Android.Runtime.Register ("color_picker_hue")]
			public const int ColorPickerHue = 2131034115;

			// aapt resource value: 0x7f050004
			[global::Android.Runtime.Register ("color_picker_saturation")]
			public const int ColorPickerSaturation = 2131034116;

			// aapt resource value: 0x7f050005
			[global::Android.Runtime.Register ("color_picker_value")]
			public const int ColorPickerValue = 2131034117;

			// aapt resource value: 0x7f050011
			[global::Android.Runtime.Register ("copy_to_clipboard_failure_message")]
			public const int CopyToClipboardFailureMessage = 2131034129;

			// aapt resource value: 0x7f050028
			[global::Android.Runtime.Register ("date_picker_dialog_clear")]
			public const int DatePickerDialogClear = 2131034152;

			// aapt resource value: 0x7f050026
			[global::Android.Runtime.Register ("date_picker_dialog_other_button_label")]
			public const int DatePickerDialogOtherButtonLabel = 2131034150;

			// aapt resource value: 0x7f050014
			[global::Android.Runtime.Register ("date_picker_dialog_set")]
			public const int DatePickerDialogSet = 2131034132;

			// aapt resource value: 0x7f050027
			[global::Android.Runtime.Register ("date_picker_dialog_title")]
			public const int DatePickerDialogTitle = 2131034151;

			// aapt resource value: 0x7f050023
			[global::Android.Runtime.Register ("date_time_picker_dialog_title")]
			public const int DateTimePickerDialogTitle = 2131034147;

			// aapt resource value: 0x7f050000
			[global::Android.Runtime.Register ("low_memory_error")]
			public const int LowMemoryError = 2131034112;

			// aapt resource value: 0x7f050041
			[global::Android.Runtime.Register ("media_player_error_button")]
			public const int MediaPlayerErrorButton = 2131034177;

			// aapt resource value: 0x7f05003f
			[global::Android.Runtime.Register ("media_player_error_text_invalid_progressive_playback")]
			public const int MediaPlayerErrorTextInvalidProgressivePlayback = 2131034175;

			// aapt resource value: 0x7f050040
			[global::Android.Runtime.Register ("media_player_error_text_unknown")]
			public const int MediaPlayerErrorTextUnknown = 2131034176;

			// aapt resource value: 0x7f05003e
			[global::Android.Runtime.Register ("media_player_error_title")]
			public const int MediaPlayerErrorTitle = 2131034174;

			// aapt resource value: 0x7f050042
			[global::Android.Runtime.Register ("media_player_loading_video")]
			public const int MediaPlayerLoadingVideo = 2131034178;

			// aapt resource value: 0x7f050015
			[global::Android.Runtime.Register ("month_picker_dialog_title")]
			public const int MonthPickerDialogTitle = 2131034133;

			// aapt resource value: 0x7f050001
			[global::Android.Runtime.Register ("opening_file_error")]
			public const int OpeningFileError = 2131034113;

			// aapt resource value: 0x7f05002a
			[global::Android.Runtime.Register ("password_generation_popup_content_description")]
			public const int PasswordGenerationPopupContentDescription = 2131034154;

			// aapt resource value: 0x7f050046
			[global::Android.Runtime.Register ("profiler_error_toast")]
			public const int ProfilerErrorToast = 2131034182;

			// aapt resource value: 0x7f050045
			[global::Android.Runtime.Register ("profiler_no_storage_toast")]
			public const int ProfilerNoStorageToast = 2131034181;

			// aapt resource value: 0x7f050043
			[global::Android.Runtime.Register ("profiler_started_toast")]
			public const int ProfilerStartedToast = 2131034179;

			// aapt resource value: 0x7f050044
			[global::Android.Runtime.Register ("profiler_stopped_toast")]
			public const int ProfilerStoppedToast = 2131034180;

			// aapt resource value: 0x7f050018
			[global::Android.Runtime.Register ("time_picker_dialog_am")]
			public const int TimePickerDialogAm = 2131034136;

			// aapt resource value: 0x7f050020
			[global::Android.Runtime.Register ("time_picker_dialog_hour_minute_separator")]
			public const int TimePickerDialogHourMinuteSeparator = 2131034144;

			// aapt resource value: 0x7f050021
			[global::Android.Runtime.Register ("time_picker_dialog_minute_second_separator")]
			public const int TimePickerDialogMinuteSecondSeparator = 2131034145;

			// aapt resource value: 0x7f050019
			[global::Android.Runtime.Register ("time_picker_dialog_pm")]
			public const int TimePickerDialogPm = 2131034137;

			// aapt resource value: 0x7f050022
			[global::Android.Runtime.Register ("time_picker_dialog_second_subsecond_separator")]
			public const int TimePickerDialogSecondSubsecondSeparator = 2131034146;

			// aapt resource value: 0x7f05001a
			[global::Android.Runtime.Register ("time_picker_dialog_title")]
			public const int TimePickerDialogTitle = 2131034138;

			// aapt resource value: 0x7f05002c
			[global::Android.Runtime.Register ("updating_chrome")]
			public const int UpdatingChrome = 2131034156;

			// aapt resource value: 0x7f050017
			[global::Android.Runtime.Register ("week_picker_dialog_title")]
			public const int WeekPickerDialogTitle = 2131034135;

			/// <summary>
			/// Class handle for R$string, filled on first use.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Only the constructor and ThresholdClass depend on this. String lookups through these
			/// IDs do not.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					// Resolves R$string and caches the handle by reference.
					return JNIEnv.FindClass ("org/chromium/content/R$string", ref java_class_handle);
				}
			}

			/// <summary>
			/// Hands the base class the R$string handle.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// typeof (String) here is the nested R.String, matching the Java class R$string.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (String); }
			}

			/// <summary>
			/// Adopts an existing R$string reference according to transfer.
			/// </summary>
			internal String (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Creates a new Java R$string and binds it to this peer.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public String () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips allocation when a handle is already bound.
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (String)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Looks up R$string's <init>()V once and caches it.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The allocated local reference becomes this peer's.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Calls the Java constructor after the handle is set.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// Cached R$string constructor ID.
			/// </summary>
			static IntPtr id_ctor;
		}

		/// <summary>
		/// Style IDs from 0x7f080000 (DropdownPopupWindow, 2131230720) to 0x7f080008
		/// (SelectActionMenuWebSearch, 2131230728). Names such as ButtonCompat and
		/// SelectActionMenuShare also exist in other kinds with other values.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/content/R$style", DoNotGenerateAcw=true)]
		public sealed class Style : global::Java.Lang.Object
		{
			// aapt resource value: 0x7f080004
			[global::Android.Runtime.Register ("ButtonCompat")]
			public const int ButtonCompat = 2131230724;

			// aapt resource value: 0x7f080003
			[global::Android.Runtime.Register ("ButtonCompatBase")]
			public const int ButtonCompatBase = 2131230723;

			// aapt resource value: 0x7f080005
			[global::Android.Runtime.Register ("ButtonCompatBorderless")]
			public const int ButtonCompatBorderless = 2131230725;

			// aapt resource value: 0x7f080002
			[global::Android.Runtime.Register ("ButtonCompatBorderlessOverlay")]
			public const int ButtonCompatBorderlessOverlay = 2131230722;

			// aapt resource value: 0x7f080001
			[global::Android.Runtime.Register ("ButtonCompatOverlay")]
			public const int ButtonCompatOverlay = 2131230721;

			// aapt resource value: 0x7f080000
			[global::Android.Runtime.Register ("DropdownPopupWindow")]
			public const int DropdownPopupWindow = 2131230720;

			// aapt resource value: 0x7f080007
			[global::Android.Runtime.Register ("SelectActionMenuShare")]
			public const int SelectActionMenuShare = 2131230727;

			// aapt resource value: 0x7f080008
			[global::Android.Runtime.Register ("SelectActionMenuWebSearch")]
			public const int SelectActionMenuWebSearch = 2131230728;

			// aapt resource value: 0x7f080006
			[global::Android.Runtime.Register ("SelectPopupDialog")]
			public const int SelectPopupDialog = 2131230726;

			/// <summary>
			/// Class handle for R$style, zero until resolved.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Reached by Style's constructor and ThresholdClass only.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					// Finds R$style and caches the handle.
					return JNIEnv.FindClass ("org/chromium/content/R$style", ref java_class_handle);
				}
			}

			/// <summary>
			/// Returns the cached R$style handle.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Pairs Style with R$style.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Style); }
			}

			/// <summary>
			/// Wraps an existing R$style reference under the given transfer.
			/// </summary>
			internal Style (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Makes a new Java R$style and binds it.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public Style () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An existing handle ends construction early.
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (Style)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The R$style constructor ID is fetched on first construction and reused.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The peer takes ownership of the allocated reference.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs after binding.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// Cached R$style constructor ID.
			/// </summary>
			static IntPtr id_ctor;
		}

		/// <summary>
		/// Styleable mixes two kinds of members. The int index constants are compiled in. The three
		/// array properties read their contents from the Java class at run time. Each index is a
		/// position in its array. For example, ButtonCompat is { 0x7f010003, 0x7f010004 }, so
		/// ButtonCompatButtonColor 0 selects 0x7f010003, which is Attr.ButtonColor, and
		/// ButtonCompatButtonRaised 1 selects 0x7f010004, which is Attr.ButtonRaised. The compiled
		/// indexes and the Java array order have to stay in step.
		/// </summary>
		[global::Android.Runtime.Register ("org/chromium/content/R$styleable", DoNotGenerateAcw=true)]
		public sealed class Styleable : global::Java.Lang.Object
		{
			/// <summary>
			/// JNI field ID for the static ButtonCompat array. It stays zero until the ButtonCompat
			/// property is first read.
			/// </summary>
			static IntPtr ButtonCompat_jfieldId;

			// aapt resource value: 0
			[global::Android.Runtime.Register ("ButtonCompat_buttonColor")]
			public const int ButtonCompatButtonColor = 0;

			// aapt resource value: 1
			[global::Android.Runtime.Register ("ButtonCompat_buttonRaised")]
			public const int ButtonCompatButtonRaised = 1;

			/// <summary>
			/// Field ID for DualControlLayout. Its indexes follow array order, not constant order:
			/// stackedMargin is 0 (0x7f010000), primaryButtonText is 1 (0x7f010001) and
			/// secondaryButtonText is 2 (0x7f010002).
			/// </summary>
			static IntPtr DualControlLayout_jfieldId;

			// aapt resource value: 1
			[global::Android.Runtime.Register ("DualControlLayout_primaryButtonText")]
			public const int DualControlLayoutPrimaryButtonText = 1;

			// aapt resource value: 2
			[global::Android.Runtime.Register ("DualControlLayout_secondaryButtonText")]
			public const int DualControlLayoutSecondaryButtonText = 2;

			// aapt resource value: 0
			[global::Android.Runtime.Register ("DualControlLayout_stackedMargin")]
			public const int DualControlLayoutStackedMargin = 0;

			/// <summary>
			/// Field ID for TextViewWithLeading, whose only entry, index 0, is 0x7f010005, the
			/// value of Attr.Leading.
			/// </summary>
			static IntPtr TextViewWithLeading_jfieldId;

			// aapt resource value: 0
			[global::Android.Runtime.Register ("TextViewWithLeading_leading")]
			public const int TextViewWithLeadingLeading = 0;

			// aapt resource value: { 0x7f010003,0x7f010004 }
			[global::Android.Runtime.Register ("ButtonCompat")]
			public static global::System.Collections.Generic.IList<int> ButtonCompat {
				// Each read asks Java for the field's current array. Only the field ID is cached,
				// so a caller that needs the values several times can keep the returned list
				// instead of reading the property again.
				get {
					// The field ID is looked up against Styleable's class_ref with descriptor
					// "[I", meaning an int array. A mismatch with the Java field's type would make
					// the lookup fail.
					if (ButtonCompat_jfieldId == IntPtr.Zero)
						ButtonCompat_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ButtonCompat", "[I");
					// GetStaticObjectField returns a local reference to the Java int[].
					// FromJniHandle with TransferLocalRef wraps it as an IList<int> and takes over
					// that reference.
					return global::Android.Runtime.JavaArray<int>.FromJniHandle(JNIEnv.GetStaticObjectField(class_ref, ButtonCompat_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// aapt resource value: { 0x7f010000,0x7f010001,0x7f010002 }
			[global::Android.Runtime.Register ("DualControlLayout")]
			public static global::System.Collections.Generic.IList<int> DualControlLayout {
				// Same pattern as ButtonCompat, for the three-entry DualControlLayout array.
				get {
					// Resolves the DualControlLayout field ID once and caches it for later reads.
					if (DualControlLayout_jfieldId == IntPtr.Zero)
						DualControlLayout_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DualControlLayout", "[I");
					// Fetches the array again on every read and wraps it, handing over the local
					// reference.
					return global::Android.Runtime.JavaArray<int>.FromJniHandle(JNIEnv.GetStaticObjectField(class_ref, DualControlLayout_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// aapt resource value: { 0x7f010005 }
			[global::Android.Runtime.Register ("TextViewWithLeading")]
			public static global::System.Collections.Generic.IList<int> TextViewWithLeading {
				// Reads the one-entry TextViewWithLeading array from Java.
				get {
					// Caches the TextViewWithLeading field ID on first access.
					if (TextViewWithLeading_jfieldId == IntPtr.Zero)
						TextViewWithLeading_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TextViewWithLeading", "[I");
					// Wraps the returned int[] reference, transferring ownership of the local
					// reference.
					return global::Android.Runtime.JavaArray<int>.FromJniHandle(JNIEnv.GetStaticObjectField(class_ref, TextViewWithLeading_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Class handle for R$styleable. Unlike the other nested classes, it is also needed
			/// whenever an array property is read.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// The three array getters depend on this resolving, so a failed lookup here surfaces
			/// on the first array read as well as in the constructor.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					// Resolves R$styleable once and caches the handle.
					return JNIEnv.FindClass ("org/chromium/content/R$styleable", ref java_class_handle);
				}
			}

			/// <summary>
			/// Reports the R$styleable handle to the base class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Pairs Styleable with R$styleable.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Styleable); }
			}

			/// <summary>
			/// Adopts an existing R$styleable reference as transfer directs.
			/// </summary>
			internal Styleable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Builds a new Java R$styleable and binds it.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public Styleable () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a handle already exists.
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (Styleable)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Fetches the R$styleable constructor ID once; it is separate from the field IDs
				// cached above.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The peer takes the allocated local reference.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor after the handle is bound.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// Cached R$styleable constructor ID; zero until the first Styleable is constructed.
			/// </summary>
			static IntPtr id_ctor;
		}
	}
}
