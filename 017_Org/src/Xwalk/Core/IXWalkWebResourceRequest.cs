/*
 * Exposes a Java web resource request as read-only properties for gesture, main-frame flag,
 * method, headers and URL, each bound on its get accessor to the Java getter.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Xwalk.Core
{
	[Register("org/xwalk/core/XWalkWebResourceRequest", "", "Org.Xwalk.Core.IXWalkWebResourceRequestInvoker")]
	public interface IXWalkWebResourceRequest : IJavaObject, IDisposable
	{
		bool HasGesture {
			[Register ("hasGesture", "()Z", "GetHasGestureHandler:Org.Xwalk.Core.IXWalkWebResourceRequestInvoker, XwalkBindings")] get;
		}
		bool IsForMainFrame {
			[Register ("isForMainFrame", "()Z", "GetIsForMainFrameHandler:Org.Xwalk.Core.IXWalkWebResourceRequestInvoker, XwalkBindings")] get;
		}
		string Method {
			[Register ("getMethod", "()Ljava/lang/String;", "GetGetMethodHandler:Org.Xwalk.Core.IXWalkWebResourceRequestInvoker, XwalkBindings")] get;
		}
		/// <summary>
		/// getRequestHeaders returns a java.util.Map that surfaces as IDictionary&lt;string,
		/// string&gt;, with strings for both keys and values.
		/// </summary>
		IDictionary<string, string> RequestHeaders {
			[Register ("getRequestHeaders", "()Ljava/util/Map;", "GetGetRequestHeadersHandler:Org.Xwalk.Core.IXWalkWebResourceRequestInvoker, XwalkBindings")] get;
		}
		/// <summary>
		/// The URL is an Android.Net.Uri rather than a string, matching the Java return type
		/// android.net.Uri.
		/// </summary>
		global::Android.Net.Uri Url {
			[Register ("getUrl", "()Landroid/net/Uri;", "GetGetUrlHandler:Org.Xwalk.Core.IXWalkWebResourceRequestInvoker, XwalkBindings")] get;
		}

	}
}
