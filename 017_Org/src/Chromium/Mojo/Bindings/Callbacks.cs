using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Chromium.Mojo.Bindings
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.mojo.bindings']/interface[@name='Callbacks.Callback0']"
	[Register ("org/chromium/mojo/bindings/Callbacks$Callback0", "", "Org.Chromium.Mojo.Bindings.ICallbacksCallback0Invoker")]
	public interface ICallbacksCallback0 : IJavaObject, IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/interface[@name='Callbacks.Callback0']/method[@name='call' and count(parameter)=0]"
		[Register ("call", "()V", "GetCallHandler:Org.Chromium.Mojo.Bindings.ICallbacksCallback0Invoker, XwalkBindings")]
		void Call ();
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.mojo.bindings']/interface[@name='Callbacks.Callback1']"
	[Register ("org/chromium/mojo/bindings/Callbacks$Callback1", "", "Org.Chromium.Mojo.Bindings.ICallbacksCallback1Invoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T1"})]
	public interface ICallbacksCallback1 : IJavaObject, IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/interface[@name='Callbacks.Callback1']/method[@name='call' and count(parameter)=1 and parameter[1][@type='T1']]"
		[Register ("call", "(Ljava/lang/Object;)V", "GetCall_Ljava_lang_Object_Handler:Org.Chromium.Mojo.Bindings.ICallbacksCallback1Invoker, XwalkBindings")]
		void Call (global::Java.Lang.Object p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.mojo.bindings']/interface[@name='Callbacks.Callback2']"
	[Register ("org/chromium/mojo/bindings/Callbacks$Callback2", "", "Org.Chromium.Mojo.Bindings.ICallbacksCallback2Invoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T1", "T2"})]
	public interface ICallbacksCallback2 : IJavaObject, IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/interface[@name='Callbacks.Callback2']/method[@name='call' and count(parameter)=2 and parameter[1][@type='T1'] and parameter[2][@type='T2']]"
		[Register ("call", "(Ljava/lang/Object;Ljava/lang/Object;)V", "GetCall_Ljava_lang_Object_Ljava_lang_Object_Handler:Org.Chromium.Mojo.Bindings.ICallbacksCallback2Invoker, XwalkBindings")]
		void Call (global::Java.Lang.Object p0, global::Java.Lang.Object p1);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.chromium.mojo.bindings']/interface[@name='Callbacks.Callback3']"
	[Register ("org/chromium/mojo/bindings/Callbacks$Callback3", "", "Org.Chromium.Mojo.Bindings.ICallbacksCallback3Invoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T1", "T2", "T3"})]
	public interface ICallbacksCallback3 : IJavaObject, IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='org.chromium.mojo.bindings']/interface[@name='Callbacks.Callback3']/method[@name='call' and count(parameter)=3 and parameter[1][@type='T1'] and parameter[2][@type='T2'] and parameter[3][@type='T3']]"
		[Register ("call", "(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)V", "GetCall_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Handler:Org.Chromium.Mojo.Bindings.ICallbacksCallback3Invoker, XwalkBindings")]
		void Call (global::Java.Lang.Object p0, global::Java.Lang.Object p1, global::Java.Lang.Object p2);
	}

}
