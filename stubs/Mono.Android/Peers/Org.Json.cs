// Stands in for Mono.Android's Org.Json types that the 017 bindings name as parameter, return or base types.
// Nothing here reaches Java: a peer can only be made from a JNI handle, and there is no Java VM in this host.
using System;
using Android.Runtime;

namespace Org.Json
{
	[Register ("org/json/JSONArray", DoNotGenerateAcw = true)]
	public class JSONArray : Java.Lang.Object
	{
		protected JSONArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public class JSONObject : Java.Lang.Object
	{
		protected JSONObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
