/*
 * Binds a Java permission delegate: three queries each take a permission name as a Java String and
 * return a boolean, and RequestPermissions sends an array of names plus a callback.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Chromium.UI.Base
{
	[Register("org/chromium/ui/base/AndroidPermissionDelegate", "", "Org.Chromium.UI.Base.IAndroidPermissionDelegateInvoker")]
	public interface IAndroidPermissionDelegate : IJavaObject, IDisposable
	{

		/// <summary>
		/// (Ljava/lang/String;)Z means one string in and one boolean out; HasPermission and
		/// IsPermissionRevokedByPolicy have the same shape.
		/// </summary>
		[Register ("canRequestPermission", "(Ljava/lang/String;)Z", "GetCanRequestPermission_Ljava_lang_String_Handler:Org.Chromium.UI.Base.IAndroidPermissionDelegateInvoker, XwalkBindings")] 
		bool CanRequestPermission (string p0);

		[Register ("hasPermission", "(Ljava/lang/String;)Z", "GetHasPermission_Ljava_lang_String_Handler:Org.Chromium.UI.Base.IAndroidPermissionDelegateInvoker, XwalkBindings")] 
		bool HasPermission (string p0);

		[Register ("isPermissionRevokedByPolicy", "(Ljava/lang/String;)Z", "GetIsPermissionRevokedByPolicy_Ljava_lang_String_Handler:Org.Chromium.UI.Base.IAndroidPermissionDelegateInvoker, XwalkBindings")] 
		bool IsPermissionRevokedByPolicy (string p0);

		/// <summary>
		/// [Ljava/lang/String; is a Java String array, marshalled from the C# string[]; the
		/// callback type is nested in WindowAndroid.
		/// </summary>
		[Register ("requestPermissions", "([Ljava/lang/String;Lorg/chromium/ui/base/WindowAndroid$PermissionCallback;)V", "GetRequestPermissions_arrayLjava_lang_String_Lorg_chromium_ui_base_WindowAndroid_PermissionCallback_Handler:Org.Chromium.UI.Base.IAndroidPermissionDelegateInvoker, XwalkBindings")] 
		void RequestPermissions (string[] p0, global::Org.Chromium.UI.Base.WindowAndroid.IPermissionCallback p1);

	}
}
