// Stands in for Mono.Android types with nested interfaces or classes that the 017 bindings name: Animator,
// Camera, AccessibilityManager, and the speech-recognizer error codes. Nothing here reaches Java.
using System;
using Android.Runtime;

namespace Android.Animation
{
	[Register ("android/animation/Animator", DoNotGenerateAcw = true)]
	public abstract class Animator : Java.Lang.Object
	{
		protected Animator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Empty here, unlike Mono.Android's IAnimatorListener, which declares OnAnimationStart,
		/// OnAnimationEnd, OnAnimationCancel and OnAnimationRepeat.
		/// </summary>
		[Register ("android/animation/Animator$AnimatorListener", "", "Android.Animation.Animator/IAnimatorListenerInvoker")]
		public interface IAnimatorListener : IJavaObject
		{
		}
	}
}

namespace Android.Hardware
{
	[Register ("android/hardware/Camera", DoNotGenerateAcw = true)]
	public class Camera : Java.Lang.Object
	{
		protected Camera (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/hardware/Camera$CameraInfo", DoNotGenerateAcw = true)]
		public class CameraInfo : Java.Lang.Object
		{
			protected CameraInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}

		[Register ("android/hardware/Camera$Parameters", DoNotGenerateAcw = true)]
		public class Parameters : Java.Lang.Object
		{
			protected Parameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}

		[Register ("android/hardware/Camera$PreviewCallback", "", "Android.Hardware.Camera/IPreviewCallbackInvoker")]
		public interface IPreviewCallback : IJavaObject
		{
			void OnPreviewFrame (byte[] data, Camera camera);
		}
	}
}

namespace Android.Views.Accessibility
{
	[Register ("android/view/accessibility/AccessibilityManager", DoNotGenerateAcw = true)]
	public sealed class AccessibilityManager : Java.Lang.Object
	{
		AccessibilityManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/view/accessibility/AccessibilityManager$AccessibilityStateChangeListener", "", "Android.Views.Accessibility.AccessibilityManager/IAccessibilityStateChangeListenerInvoker")]
		public interface IAccessibilityStateChangeListener : IJavaObject
		{
			void OnAccessibilityStateChanged (bool enabled);
		}
	}
}

namespace Android.Speech
{
	/// <summary>
	/// Only codes 1 to 9 exist here; Mono.Android's enum also has later ones, such as
	/// TooManyRequests.
	/// </summary>
	public enum SpeechRecognizerError
	{
		NetworkTimeout = 1,
		Network = 2,
		Audio = 3,
		Server = 4,
		Client = 5,
		SpeechTimeout = 6,
		NoMatch = 7,
		RecognizerBusy = 8,
		InsufficientPermissions = 9,
	}
}
