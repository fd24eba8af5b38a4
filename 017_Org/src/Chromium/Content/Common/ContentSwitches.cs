/*
 * Holds command-line switch names as string constants and exposes the Java static getSwitchValue,
 * which reads a switch from a string array. Examples are "type", whose companion constants are
 * "renderer", "gpu-process", "utility" and "download", along with flags for scale factor, renderer
 * process limit, popups and top-controls thresholds. The constants are compiled into callers as
 * literals, so reading them never touches Java; only GetSwitchValue crosses JNI. The class is
 * abstract, and ContentSwitchesInvoker is the concrete type available for wrapping a Java
 * reference to it.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.Content.Common {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.content.common']/class[@name='ContentSwitches']"
	[global::Android.Runtime.Register ("org/chromium/content/common/ContentSwitches", DoNotGenerateAcw=true)]
	public abstract class ContentSwitches : global::Java.Lang.Object {
		/// <summary>
		/// Shared class handle, filled by the first read of class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/content/common/ContentSwitches", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType() by the runtime's dispatch logic; the invoker below overrides
		/// it with its own type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ContentSwitches); }
		}

		/// <summary>
		/// The only constructor, and it is protected, so managed code gets an instance only by
		/// wrapping an existing Java reference through a subclass.
		/// </summary>
		protected ContentSwitches (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.content.common']/class[@name='ContentSwitches']/field[@name='ACCESSIBILITY_JAVASCRIPT_URL']"
		[Register ("ACCESSIBILITY_JAVASCRIPT_URL")]
		public const string AccessibilityJavascriptUrl = (string) "accessibility-js-url";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.content.common']/class[@name='ContentSwitches']/field[@name='ADD_OFFICIAL_COMMAND_LINE']"
		[Register ("ADD_OFFICIAL_COMMAND_LINE")]
		public const string AddOfficialCommandLine = (string) "add-official-command-line";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.content.common']/class[@name='ContentSwitches']/field[@name='DISABLE_GESTURE_REQUIREMENT_FOR_MEDIA_PLAYBACK']"
		[Register ("DISABLE_GESTURE_REQUIREMENT_FOR_MEDIA_PLAYBACK")]
		public const string DisableGestureRequirementForMediaPlayback = (string) "disable-gesture-requirement-for-media-playback";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.content.common']/class[@name='ContentSwitches']/field[@name='DISABLE_GESTURE_REQUIREMENT_FOR_PRESENTATION']"
		[Register ("DISABLE_GESTURE_REQUIREMENT_FOR_PRESENTATION")]
		public const string DisableGestureRequirementForPresentation = (string) "disable-gesture-requirement-for-presentation";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.content.common']/class[@name='ContentSwitches']/field[@name='DISABLE_POPUP_BLOCKING']"
		[Register ("DISABLE_POPUP_BLOCKING")]
		public const string DisablePopupBlocking = (string) "disable-popup-blocking";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.content.common']/class[@name='ContentSwitches']/field[@name='ENABLE_CREDENTIAL_MANAGER_API']"
		[Register ("ENABLE_CREDENTIAL_MANAGER_API")]
		public const string EnableCredentialManagerApi = (string) "enable-credential-manager-api";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.content.common']/class[@name='ContentSwitches']/field[@name='ENABLE_INSTANT_EXTENDED_API']"
		[Register ("ENABLE_INSTANT_EXTENDED_API")]
		public const string EnableInstantExtendedApi = (string) "enable-instant-extended-api";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.content.common']/class[@name='ContentSwitches']/field[@name='ENABLE_TEST_INTENTS']"
		[Register ("ENABLE_TEST_INTENTS")]
		public const string EnableTestIntents = (string) "enable-test-intents";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.content.common']/class[@name='ContentSwitches']/field[@name='ENABLE_TOUCH_HOVER']"
		[Register ("ENABLE_TOUCH_HOVER")]
		public const string EnableTouchHover = (string) "enable-touch-hover";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.content.common']/class[@name='ContentSwitches']/field[@name='FORCE_DEVICE_SCALE_FACTOR']"
		[Register ("FORCE_DEVICE_SCALE_FACTOR")]
		public const string ForceDeviceScaleFactor = (string) "force-device-scale-factor";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.content.common']/class[@name='ContentSwitches']/field[@name='IN_PROCESS_GPU']"
		[Register ("IN_PROCESS_GPU")]
		public const string InProcessGpu = (string) "in-process-gpu";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.content.common']/class[@name='ContentSwitches']/field[@name='LOG_FPS']"
		[Register ("LOG_FPS")]
		public const string LogFps = (string) "log-fps";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.content.common']/class[@name='ContentSwitches']/field[@name='NETWORK_COUNTRY_ISO']"
		[Register ("NETWORK_COUNTRY_ISO")]
		public const string NetworkCountryIso = (string) "network-country-iso";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.content.common']/class[@name='ContentSwitches']/field[@name='RENDER_PROCESS_LIMIT']"
		[Register ("RENDER_PROCESS_LIMIT")]
		public const string RenderProcessLimit = (string) "renderer-process-limit";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.content.common']/class[@name='ContentSwitches']/field[@name='RUNNING_PERFORMANCE_BENCHMARK']"
		[Register ("RUNNING_PERFORMANCE_BENCHMARK")]
		public const string RunningPerformanceBenchmark = (string) "running-performance-benchmark";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.content.common']/class[@name='ContentSwitches']/field[@name='RUN_LAYOUT_TEST']"
		[Register ("RUN_LAYOUT_TEST")]
		public const string RunLayoutTest = (string) "run-layout-test";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.content.common']/class[@name='ContentSwitches']/field[@name='SWITCH_DOWNLOAD_PROCESS']"
		[Register ("SWITCH_DOWNLOAD_PROCESS")]
		public const string SwitchDownloadProcess = (string) "download";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.content.common']/class[@name='ContentSwitches']/field[@name='SWITCH_GPU_PROCESS']"
		[Register ("SWITCH_GPU_PROCESS")]
		public const string SwitchGpuProcess = (string) "gpu-process";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.content.common']/class[@name='ContentSwitches']/field[@name='SWITCH_PROCESS_TYPE']"
		[Register ("SWITCH_PROCESS_TYPE")]
		public const string SwitchProcessType = (string) "type";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.content.common']/class[@name='ContentSwitches']/field[@name='SWITCH_RENDERER_PROCESS']"
		[Register ("SWITCH_RENDERER_PROCESS")]
		public const string SwitchRendererProcess = (string) "renderer";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.content.common']/class[@name='ContentSwitches']/field[@name='SWITCH_UTILITY_PROCESS']"
		[Register ("SWITCH_UTILITY_PROCESS")]
		public const string SwitchUtilityProcess = (string) "utility";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.content.common']/class[@name='ContentSwitches']/field[@name='TOP_CONTROLS_HIDE_THRESHOLD']"
		[Register ("TOP_CONTROLS_HIDE_THRESHOLD")]
		public const string TopControlsHideThreshold = (string) "top-controls-hide-threshold";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.content.common']/class[@name='ContentSwitches']/field[@name='TOP_CONTROLS_SHOW_THRESHOLD']"
		[Register ("TOP_CONTROLS_SHOW_THRESHOLD")]
		public const string TopControlsShowThreshold = (string) "top-controls-show-threshold";
		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.content.common']/class[@name='ContentSwitches']/field[@name='USE_MOBILE_UA']"
		[Register ("USE_MOBILE_UA")]
		public const string UseMobileUa = (string) "use-mobile-user-agent";

		/// <summary>
		/// Static method ID of getSwitchValue(String[], String), which returns a String, cached
		/// after the first call.
		/// </summary>
		static IntPtr id_getSwitchValue_arrayLjava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.content.common']/class[@name='ContentSwitches']/method[@name='getSwitchValue' and count(parameter)=2 and parameter[1][@type='java.lang.String[]'] and parameter[2][@type='java.lang.String']]"
		[Register ("getSwitchValue", "([Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetSwitchValue (string[] commandLine, string switchKey)
		{
			if (id_getSwitchValue_arrayLjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getSwitchValue_arrayLjava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getSwitchValue", "([Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			// Both arguments are copied into new Java objects whose local references the finally
			// block releases.
			IntPtr native_commandLine = JNIEnv.NewArray (commandLine);
			IntPtr native_switchKey = JNIEnv.NewString (switchKey);
			// The try makes sure the references above are released even when the Java call throws.
			try {
				// Slot 0 holds the command-line array and slot 1 the switch key, matching the Java
				// signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_commandLine);
				__args [1] = new JValue (native_switchKey);
				// GetString turns the returned Java string into a managed string and, with
				// TransferLocalRef, frees the returned local reference.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getSwitchValue_arrayLjava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back and release of the array happen only for a non-null commandLine.
				if (commandLine != null) {
					// Elements are copied back into the caller's managed array before the local
					// reference is deleted, so any change the Java method made to the array
					// appears in the caller's array.
					JNIEnv.CopyArray (native_commandLine, commandLine);
					JNIEnv.DeleteLocalRef (native_commandLine);
				}
				// The key's local reference is released in every case.
				JNIEnv.DeleteLocalRef (native_switchKey);
			}
		}

	}

	/// <summary>
	/// Registered against the same Java class as ContentSwitches, which gives the runtime a
	/// concrete type it can instantiate for a Java reference to the abstract class.
	/// </summary>
	[global::Android.Runtime.Register ("org/chromium/content/common/ContentSwitches", DoNotGenerateAcw=true)]
	internal class ContentSwitchesInvoker : ContentSwitches {

		/// <summary>
		/// Public so that it can be constructed from a raw handle and an ownership flag.
		/// </summary>
		public ContentSwitchesInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Reports the invoker type, so the GetType() comparison against ThresholdType matches for
		/// invoker instances.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ContentSwitchesInvoker); }
		}

	}

}
