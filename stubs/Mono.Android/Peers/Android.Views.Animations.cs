// Stands in for Mono.Android's Android.Views.Animations types that the 017 bindings name as parameter, return or base types.
// Nothing here reaches Java: a peer can only be made from a JNI handle, and there is no Java VM in this host.
using System;
using Android.Runtime;

namespace Android.Views.Animations
{
	[Register ("android/view/animation/Interpolator", "", "Android.Views.Animations.IInterpolatorInvoker")]
	public interface IInterpolator : global::Android.Animation.ITimeInterpolator
	{
	}
}
