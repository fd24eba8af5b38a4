// Stands in for Mono.Android's Android.Animation types that the 017 bindings name as parameter, return or base types.
// Nothing here reaches Java: a peer can only be made from a JNI handle, and there is no Java VM in this host.
using System;
using Android.Runtime;

namespace Android.Animation
{
	[Register ("android/animation/TimeInterpolator", "", "Android.Animation.ITimeInterpolatorInvoker")]
	public interface ITimeInterpolator : IJavaObject
	{
		float GetInterpolation (float input);
	}
}
