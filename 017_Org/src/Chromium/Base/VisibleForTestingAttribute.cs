/*
 * Managed attribute that mirrors the Java annotation named in its registration.
 */
namespace Org.Chromium.Base {
	[global::Android.Runtime.Annotation ("org.chromium.base.VisibleForTesting")]
	public class VisibleForTestingAttribute : global::System.Attribute {
		public VisibleForTestingAttribute ()
		{}
	}
}
