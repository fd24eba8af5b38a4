/*
 * Binds a closeable Java interface that is generic in a handle type H, bounded by
 * org.chromium.mojo.system.Handle, and whose PassHandle returns that handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Chromium.Mojo.Bindings
{
	[Register("org/chromium/mojo/bindings/HandleOwner", "", "Org.Chromium.Mojo.Bindings.IHandleOwnerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"H extends org.chromium.mojo.system.Handle"})]
	public interface IHandleOwner : global::Java.IO.ICloseable
	{
		// The new modifier hides ICloseable.Close so this Register entry applies, and a single
		// public Close in an implementing class satisfies both.
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler:Org.Chromium.Mojo.Bindings.IHandleOwnerInvoker, XwalkBindings")]
		new void Close ();

		// Java erases H, so the JNI signature returns Handle while C# sees only Java.Lang.Object,
		// and callers must cast.
		[global::Android.Runtime.Register ("passHandle", "()Lorg/chromium/mojo/system/Handle;", "GetPassHandleHandler:Org.Chromium.Mojo.Bindings.IHandleOwnerInvoker, XwalkBindings")]
		global::Java.Lang.Object PassHandle ();
	}
}
