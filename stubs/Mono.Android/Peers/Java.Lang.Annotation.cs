// Stands in for Mono.Android's Java.Lang.Annotation types that the 017 bindings name as parameter, return or base types.
// Nothing here reaches Java: a peer can only be made from a JNI handle, and there is no Java VM in this host.
using System;
using Android.Runtime;

namespace Java.Lang.Annotation
{
	[Register ("java/lang/annotation/Annotation", "", "Java.Lang.Annotation.IAnnotationInvoker")]
	public interface IAnnotation : IJavaObject
	{
		global::Java.Lang.Class AnnotationType ();
		bool Equals (global::Java.Lang.Object obj);
		int GetHashCode ();
		string ToString ();
	}
}
