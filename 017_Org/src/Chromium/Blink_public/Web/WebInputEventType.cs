using System;
using Android.Runtime;

namespace Org.Chromium.Blink_public.Web {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']"
	[global::Android.Runtime.Register ("org/chromium/blink_public/web/WebInputEventType", DoNotGenerateAcw=true)]
	public class WebInputEventType : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='Char']"
		[Register ("Char")]
		public const int Char = (int) 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='ContextMenu']"
		[Register ("ContextMenu")]
		public const int ContextMenu = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='GestureDoubleTap']"
		[Register ("GestureDoubleTap")]
		public const int GestureDoubleTap = (int) 21;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='GestureFlingCancel']"
		[Register ("GestureFlingCancel")]
		public const int GestureFlingCancel = (int) 15;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='GestureFlingStart']"
		[Register ("GestureFlingStart")]
		public const int GestureFlingStart = (int) 14;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='GestureLongPress']"
		[Register ("GestureLongPress")]
		public const int GestureLongPress = (int) 23;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='GestureLongTap']"
		[Register ("GestureLongTap")]
		public const int GestureLongTap = (int) 24;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='GesturePinchBegin']"
		[Register ("GesturePinchBegin")]
		public const int GesturePinchBegin = (int) 25;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='GesturePinchEnd']"
		[Register ("GesturePinchEnd")]
		public const int GesturePinchEnd = (int) 26;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='GesturePinchUpdate']"
		[Register ("GesturePinchUpdate")]
		public const int GesturePinchUpdate = (int) 27;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='GestureScrollBegin']"
		[Register ("GestureScrollBegin")]
		public const int GestureScrollBegin = (int) 11;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='GestureScrollEnd']"
		[Register ("GestureScrollEnd")]
		public const int GestureScrollEnd = (int) 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='GestureScrollUpdate']"
		[Register ("GestureScrollUpdate")]
		public const int GestureScrollUpdate = (int) 13;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='GestureShowPress']"
		[Register ("GestureShowPress")]
		public const int GestureShowPress = (int) 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='GestureTap']"
		[Register ("GestureTap")]
		public const int GestureTap = (int) 17;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='GestureTapCancel']"
		[Register ("GestureTapCancel")]
		public const int GestureTapCancel = (int) 20;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='GestureTapDown']"
		[Register ("GestureTapDown")]
		public const int GestureTapDown = (int) 19;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='GestureTapUnconfirmed']"
		[Register ("GestureTapUnconfirmed")]
		public const int GestureTapUnconfirmed = (int) 18;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='GestureTwoFingerTap']"
		[Register ("GestureTwoFingerTap")]
		public const int GestureTwoFingerTap = (int) 22;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='GestureTypeFirst']"
		[Register ("GestureTypeFirst")]
		public const int GestureTypeFirst = (int) 11;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='GestureTypeLast']"
		[Register ("GestureTypeLast")]
		public const int GestureTypeLast = (int) 27;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='KeyDown']"
		[Register ("KeyDown")]
		public const int KeyDown = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='KeyUp']"
		[Register ("KeyUp")]
		public const int KeyUp = (int) 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='KeyboardTypeFirst']"
		[Register ("KeyboardTypeFirst")]
		public const int KeyboardTypeFirst = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='KeyboardTypeLast']"
		[Register ("KeyboardTypeLast")]
		public const int KeyboardTypeLast = (int) 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='MouseDown']"
		[Register ("MouseDown")]
		public const int MouseDown = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='MouseEnter']"
		[Register ("MouseEnter")]
		public const int MouseEnter = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='MouseLeave']"
		[Register ("MouseLeave")]
		public const int MouseLeave = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='MouseMove']"
		[Register ("MouseMove")]
		public const int MouseMove = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='MouseTypeFirst']"
		[Register ("MouseTypeFirst")]
		public const int MouseTypeFirst = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='MouseTypeLast']"
		[Register ("MouseTypeLast")]
		public const int MouseTypeLast = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='MouseUp']"
		[Register ("MouseUp")]
		public const int MouseUp = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='MouseWheel']"
		[Register ("MouseWheel")]
		public const int MouseWheel = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='RawKeyDown']"
		[Register ("RawKeyDown")]
		public const int RawKeyDown = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='TouchCancel']"
		[Register ("TouchCancel")]
		public const int TouchCancel = (int) 31;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='TouchEnd']"
		[Register ("TouchEnd")]
		public const int TouchEnd = (int) 30;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='TouchMove']"
		[Register ("TouchMove")]
		public const int TouchMove = (int) 29;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='TouchScrollStarted']"
		[Register ("TouchScrollStarted")]
		public const int TouchScrollStarted = (int) 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='TouchStart']"
		[Register ("TouchStart")]
		public const int TouchStart = (int) 28;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='TouchTypeFirst']"
		[Register ("TouchTypeFirst")]
		public const int TouchTypeFirst = (int) 28;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='TouchTypeLast']"
		[Register ("TouchTypeLast")]
		public const int TouchTypeLast = (int) 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='TypeFirst']"
		[Register ("TypeFirst")]
		public const int TypeFirst = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='TypeLast']"
		[Register ("TypeLast")]
		public const int TypeLast = (int) 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/field[@name='Undefined']"
		[Register ("Undefined")]
		public const int Undefined = (int) -1;

		/// <summary>
		/// These codes are plain values, not bits, grouped into ranges by the First/Last pairs.
		/// Mouse is 0 to 5 (MouseDown to ContextMenu), keyboard is 7 to 10 (RawKeyDown to Char),
		/// gesture is 11 to 27 and touch is 28 to 32. A test such as type &gt;= MouseTypeFirst
		/// &amp;&amp; type &lt;= MouseTypeLast therefore excludes MouseWheel (6), which lies
		/// between the mouse and keyboard ranges.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Range bounds share values with real codes. GestureTypeFirst and GestureScrollBegin are
		/// both 11, GestureTypeLast and GesturePinchUpdate are both 27, and TouchTypeFirst and
		/// TouchStart are both 28. A code added past a range end therefore falls outside the range
		/// unless its Last value moves with it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// TypeFirst and Undefined are both -1, and TypeLast equals TouchTypeLast (32), so
				// the full range includes the undefined code. A table indexed by type - TypeFirst
				// needs 34 slots, with Undefined at index 0 and TouchScrollStarted at index 33.
				// The values have to match the Java class named in Register, because numbers
				// arriving from Java are compared against these.
				return JNIEnv.FindClass ("org/chromium/blink_public/web/WebInputEventType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			// The runtime compares this class and ThresholdType with the instance's real type to
			// tell this binding apart from a managed subclass.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WebInputEventType); }
		}

		/// <summary>
		/// This constructor is used when a Java reference already exists. transfer decides whether
		/// this wrapper owns and later releases it.
		/// </summary>
		protected WebInputEventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.chromium.blink_public.web']/class[@name='WebInputEventType']/constructor[@name='WebInputEventType' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public WebInputEventType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The instance may already be bound to a Java object, for example when Java created it
			// first. Building another here would leave two Java objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a subclass, the Java side must be the subclass's registered Java type, so
				// creation goes by GetType() and the "()V" signature instead of the cached ID of
				// this class.
				if (GetType () != typeof (WebInputEventType)) {
					// The allocation and the constructor call are split so the handle is set
					// before the Java constructor runs. Any callback from that constructor can
					// then reach this wrapper. TransferLocalRef hands the local reference to the
					// wrapper to manage.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is fetched once. Every later construction of this exact type
				// reuses it.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
