/*
 * Binds a Java listener with one void callback, OnColorChanged, whose single argument is a Java
 * int (I) carried as a C# int.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Chromium.UI
{
	[Register("org/chromium/ui/OnColorChangedListener", "", "Org.Chromium.UI.IOnColorChangedListenerInvoker")]
	public interface IOnColorChangedListener : IJavaObject, IDisposable
	{

		[Register ("onColorChanged", "(I)V", "GetOnColorChanged_IHandler:Org.Chromium.UI.IOnColorChangedListenerInvoker, XwalkBindings")] 
		void OnColorChanged (int p0);

	}
}
