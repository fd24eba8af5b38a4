/*
 * Exposes a Java drawable resource as four read-only properties, a Bitmap plus three Android Rect
 * values, each bound to its Java getter on the get accessor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Chromium.UI.Resources
{
	[Register("org/chromium/ui/resources/Resource", "", "Org.Chromium.UI.Resources.IResourceInvoker")]
	public interface IResource : IJavaObject, IDisposable
	{
		/// <summary>
		/// Aperture, BitmapSize and Padding share the type android.graphics.Rect; only Bitmap
		/// returns android.graphics.Bitmap.
		/// </summary>
		global::Android.Graphics.Rect Aperture {
			[Register ("getAperture", "()Landroid/graphics/Rect;", "GetGetApertureHandler:Org.Chromium.UI.Resources.IResourceInvoker, XwalkBindings")] get;
		}
		global::Android.Graphics.Bitmap Bitmap {
			[Register ("getBitmap", "()Landroid/graphics/Bitmap;", "GetGetBitmapHandler:Org.Chromium.UI.Resources.IResourceInvoker, XwalkBindings")] get;
		}
		global::Android.Graphics.Rect BitmapSize {
			[Register ("getBitmapSize", "()Landroid/graphics/Rect;", "GetGetBitmapSizeHandler:Org.Chromium.UI.Resources.IResourceInvoker, XwalkBindings")] get;
		}
		global::Android.Graphics.Rect Padding {
			[Register ("getPadding", "()Landroid/graphics/Rect;", "GetGetPaddingHandler:Org.Chromium.UI.Resources.IResourceInvoker, XwalkBindings")] get;
		}

	}
}
