/*
 * Binds a Java annotation with two elements: the boolean isEntryPoint, surfaced as a property, and
 * mainClass, which stays a method returning a Java Class object.
 */
using Android.Runtime;
using Java.Interop;

namespace Org.Xwalk.Core.Extension
{
	[Register("org/xwalk/core/extension/JsConstructor", "", "Org.Xwalk.Core.Extension.IJsConstructorInvoker")]
	public interface IJsConstructor : global::Java.Lang.Annotation.IAnnotation
	{
		bool IsEntryPoint {
			[Register ("isEntryPoint", "()Z", "GetIsEntryPointHandler:Org.Xwalk.Core.Extension.IJsConstructorInvoker, XwalkBindings")] get;
		}
		[Register ("mainClass", "()Ljava/lang/Class;", "GetMainClassHandler:Org.Xwalk.Core.Extension.IJsConstructorInvoker, XwalkBindings")] 
		global::Java.Lang.Class MainClass ();

	}
}
