/*
 * Extends IResource with one read-only flag, IsDirty, bound to the Java isDirty()Z getter; the
 * bitmap and rectangle properties all come from IResource.
 */
using Android.Runtime;
using Java.Interop;

namespace Org.Chromium.UI.Resources.Dynamics
{
	[Register("org/chromium/ui/resources/dynamics/DynamicResource", "", "Org.Chromium.UI.Resources.Dynamics.IDynamicResourceInvoker")]
	public interface IDynamicResource : global::Org.Chromium.UI.Resources.IResource
	{
		bool IsDirty {
			[Register ("isDirty", "()Z", "GetIsDirtyHandler:Org.Chromium.UI.Resources.Dynamics.IDynamicResourceInvoker, XwalkBindings")] get;
		}

	}
}
