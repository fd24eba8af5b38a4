/*
 * Binds a Java annotation type whose elements are read through this interface: boolean elements
 * named with is or has become properties, and the rest stay methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Xwalk.Core.Extension
{
	[Register("org/xwalk/core/extension/JsApi", "", "Org.Xwalk.Core.Extension.IJsApiInvoker")]
	public interface IJsApi : global::Java.Lang.Annotation.IAnnotation
	{
		bool IsEntryPoint {
			[Register ("isEntryPoint", "()Z", "GetIsEntryPointHandler:Org.Xwalk.Core.Extension.IJsApiInvoker, XwalkBindings")] get;
		}
		bool IsEventList {
			[Register ("isEventList", "()Z", "GetIsEventListHandler:Org.Xwalk.Core.Extension.IJsApiInvoker, XwalkBindings")] get;
		}
		bool IsWritable {
			[Register ("isWritable", "()Z", "GetIsWritableHandler:Org.Xwalk.Core.Extension.IJsApiInvoker, XwalkBindings")] get;
		}
		/// <summary>
		/// withPromise has no get or is prefix, so it stays a method even though it returns a
		/// boolean like the properties above; WrapArgs and WrapReturns return strings.
		/// </summary>
		[Register ("withPromise", "()Z", "GetWithPromiseHandler:Org.Xwalk.Core.Extension.IJsApiInvoker, XwalkBindings")] 
		bool WithPromise ();

		[Register ("wrapArgs", "()Ljava/lang/String;", "GetWrapArgsHandler:Org.Xwalk.Core.Extension.IJsApiInvoker, XwalkBindings")] 
		string WrapArgs ();

		[Register ("wrapReturns", "()Ljava/lang/String;", "GetWrapReturnsHandler:Org.Xwalk.Core.Extension.IJsApiInvoker, XwalkBindings")] 
		string WrapReturns ();

	}
}
