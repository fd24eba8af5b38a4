/*
 * Exposes the Java class org.chromium.ui.interpolators.BakedBezierInterpolator, an Android
 * IInterpolator, to managed code. There is no public constructor. Instances come from four static
 * properties that read Java static fields, or from the runtime attaching an existing Java object.
 * GetInterpolation forwards one float to the Java getInterpolation and returns its float result. A
 * managed subclass is reached from Java through the handler and n_ callback, and its own calls go
 * nonvirtual so that Java's implementation runs.
 */
using System;
using Android.Runtime;

namespace Org.Chromium.UI.Interpolators {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.chromium.ui.interpolators']/class[@name='BakedBezierInterpolator']"
	[global::Android.Runtime.Register ("org/chromium/ui/interpolators/BakedBezierInterpolator", DoNotGenerateAcw=true)]
	public partial class BakedBezierInterpolator : global::Java.Lang.Object, global::Android.Views.Animations.IInterpolator {

		/// <summary>
		/// Field ID for FADE_IN_CURVE. It is resolved with the field's type signature on first
		/// access and kept for later reads.
		/// </summary>
		static IntPtr FADE_IN_CURVE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui.interpolators']/class[@name='BakedBezierInterpolator']/field[@name='FADE_IN_CURVE']"
		[global::Android.Runtime.Register ("FADE_IN_CURVE")]
		public static global::Org.Chromium.UI.Interpolators.BakedBezierInterpolator FadeInCurve {
			get {
				if (FADE_IN_CURVE_jfieldId == IntPtr.Zero)
					FADE_IN_CURVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FADE_IN_CURVE", "Lorg/chromium/ui/interpolators/BakedBezierInterpolator;");
				// Each access reads the Java field afresh and wraps the returned local reference,
				// taking ownership of it. Only the field ID is cached, not the wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Interpolators.BakedBezierInterpolator>(JNIEnv.GetStaticObjectField (class_ref, FADE_IN_CURVE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr FADE_OUT_CURVE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui.interpolators']/class[@name='BakedBezierInterpolator']/field[@name='FADE_OUT_CURVE']"
		[global::Android.Runtime.Register ("FADE_OUT_CURVE")]
		public static global::Org.Chromium.UI.Interpolators.BakedBezierInterpolator FadeOutCurve {
			get {
				if (FADE_OUT_CURVE_jfieldId == IntPtr.Zero)
					FADE_OUT_CURVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FADE_OUT_CURVE", "Lorg/chromium/ui/interpolators/BakedBezierInterpolator;");
				// Same pattern as FadeInCurve. Only the Java field name and its cached ID differ.
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Interpolators.BakedBezierInterpolator>(JNIEnv.GetStaticObjectField (class_ref, FADE_OUT_CURVE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr TRANSFORM_CURVE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui.interpolators']/class[@name='BakedBezierInterpolator']/field[@name='TRANSFORM_CURVE']"
		[global::Android.Runtime.Register ("TRANSFORM_CURVE")]
		public static global::Org.Chromium.UI.Interpolators.BakedBezierInterpolator TransformCurve {
			get {
				if (TRANSFORM_CURVE_jfieldId == IntPtr.Zero)
					TRANSFORM_CURVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRANSFORM_CURVE", "Lorg/chromium/ui/interpolators/BakedBezierInterpolator;");
				// Same read-and-wrap pattern, applied to TRANSFORM_CURVE.
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Interpolators.BakedBezierInterpolator>(JNIEnv.GetStaticObjectField (class_ref, TRANSFORM_CURVE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr TRANSFORM_FOLLOW_THROUGH_CURVE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.chromium.ui.interpolators']/class[@name='BakedBezierInterpolator']/field[@name='TRANSFORM_FOLLOW_THROUGH_CURVE']"
		[global::Android.Runtime.Register ("TRANSFORM_FOLLOW_THROUGH_CURVE")]
		public static global::Org.Chromium.UI.Interpolators.BakedBezierInterpolator TransformFollowThroughCurve {
			get {
				if (TRANSFORM_FOLLOW_THROUGH_CURVE_jfieldId == IntPtr.Zero)
					TRANSFORM_FOLLOW_THROUGH_CURVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRANSFORM_FOLLOW_THROUGH_CURVE", "Lorg/chromium/ui/interpolators/BakedBezierInterpolator;");
				// Same read-and-wrap pattern, applied to TRANSFORM_FOLLOW_THROUGH_CURVE.
				return global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Interpolators.BakedBezierInterpolator>(JNIEnv.GetStaticObjectField (class_ref, TRANSFORM_FOLLOW_THROUGH_CURVE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Every static field and method lookup in this class starts from class_ref, and
		/// java_class_handle keeps the found class so the name search happens once.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/chromium/ui/interpolators/BakedBezierInterpolator", ref java_class_handle);
			}
		}

		/// <summary>
		/// GetInterpolation compares the runtime type with ThresholdType and uses ThresholdClass
		/// for the nonvirtual path.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BakedBezierInterpolator); }
		}

		/// <summary>
		/// Only constructor. The runtime uses it to wrap Java objects, such as those returned by
		/// the static curve properties.
		/// </summary>
		protected BakedBezierInterpolator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for Java calls into getInterpolation on a managed subclass. The handler named
		/// in Register builds it lazily.
		/// </summary>
		static Delegate cb_getInterpolation_F;
		#pragma warning disable 0169
		static Delegate GetGetInterpolation_FHandler ()
		{
			if (cb_getInterpolation_F == null)
				cb_getInterpolation_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float>) n_GetInterpolation_F);
			return cb_getInterpolation_F;
		}

		/// <summary>
		/// input is passed through unchanged, and the result is whatever the managed
		/// GetInterpolation returns, including any override.
		/// </summary>
		static float n_GetInterpolation_F (IntPtr jnienv, IntPtr native__this, float input)
		{
			global::Org.Chromium.UI.Interpolators.BakedBezierInterpolator __this = global::Java.Lang.Object.GetObject<global::Org.Chromium.UI.Interpolators.BakedBezierInterpolator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetInterpolation (input);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (F)F means one float parameter and a float result.
		/// </summary>
		static IntPtr id_getInterpolation_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.ui.interpolators']/class[@name='BakedBezierInterpolator']/method[@name='getInterpolation' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("getInterpolation", "(F)F", "GetGetInterpolation_FHandler")]
		public virtual unsafe float GetInterpolation (float input)
		{
			if (id_getInterpolation_F == IntPtr.Zero)
				id_getInterpolation_F = JNIEnv.GetMethodID (class_ref, "getInterpolation", "(F)F");
			// A single stack-allocated JValue carries input. It is filled before the branch
			// because both calls pass __args.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (input);
			// A mismatch with ThresholdType means a managed subclass, so the call targets
			// ThresholdClass nonvirtually and looks up the method ID each time.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallFloatMethod (Handle, id_getInterpolation_F, __args);
			else
				return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInterpolation", "(F)F"), __args);
			#pragma warning restore 0618
		}

	}
}
