/*
 * Binds a closeable Java run loop: tasks are posted as Java Runnables, and the loop is driven by
 * Run, RunUntilIdle and Quit, each a void JNI call with no arguments.
 */
using Android.Runtime;
using Java.Interop;

namespace Org.Chromium.Mojo.System
{
	[Register("org/chromium/mojo/system/RunLoop", "", "Org.Chromium.Mojo.System.IRunLoopInvoker")]
	public interface IRunLoop : global::Java.IO.ICloseable
	{
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler:Org.Chromium.Mojo.System.IRunLoopInvoker, XwalkBindings")]
		new void Close ();

		/// <summary>
		/// The J in (Ljava/lang/Runnable;J)V makes the delay a 64-bit Java long, the same width as
		/// a C# long, so any C# value passes without narrowing.
		/// </summary>
		[global::Android.Runtime.Register ("postDelayedTask", "(Ljava/lang/Runnable;J)V", "GetPostDelayedTask_Ljava_lang_Runnable_JHandler:Org.Chromium.Mojo.System.IRunLoopInvoker, XwalkBindings")]
		void PostDelayedTask (global::Java.Lang.IRunnable p0, long p1);

		[global::Android.Runtime.Register ("quit", "()V", "GetQuitHandler:Org.Chromium.Mojo.System.IRunLoopInvoker, XwalkBindings")]
		void Quit ();

		[global::Android.Runtime.Register ("run", "()V", "GetRunHandler:Org.Chromium.Mojo.System.IRunLoopInvoker, XwalkBindings")]
		void Run ();

		[global::Android.Runtime.Register ("runUntilIdle", "()V", "GetRunUntilIdleHandler:Org.Chromium.Mojo.System.IRunLoopInvoker, XwalkBindings")]
		void RunUntilIdle ();
	}
}
