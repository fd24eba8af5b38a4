// Stands in for Android.Resource, the framework's own resource ids that app code names.
namespace Android
{
	public sealed class Resource
	{
		public sealed class Drawable
		{
			public const int IcDialogAlert = 17301543;
		}
	}
}
