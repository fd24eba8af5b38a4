// Stands in for Android.Views.LayoutInflater: reads the application's layout XML (the layout named by the id in the
// application's Resource designer, from Resources/layout/NAME.xml embedded in that assembly or beside the program)
// and makes its views, each with the id its android:id names.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	public class LayoutInflater : Java.Lang.Object
	{
		static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";

		internal LayoutInflater (Context context)
		{
			Context = context;
		}

		protected LayoutInflater (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Context Context { get; }

		/// <summary>Makes the views of the layout; with attachToRoot they are added to root, which is then returned.</summary>
		public View Inflate (int resource, ViewGroup root, bool attachToRoot)
		{
			var designer = FindApplicationDesigner ();
			var name = designer == null ? null : FindResourceName (designer, "Layout", resource);
			if (name == null)
				throw new InflateException ("Resource ID #0x" + resource.ToString ("x") + " is not a layout of the application");
			XElement xml;
			using (var stream = OpenLayout (designer.Assembly, name))
				xml = XDocument.Load (stream).Root;
			var view = Create (designer, xml);
			// When root is given but attachToRoot is false, root is ignored here, while Android
			// uses it to build the view's layout parameters.
			if (root != null && attachToRoot) {
				root.AddView (view);
				return root;
			}
			return view;
		}

		View Create (Type designer, XElement element)
		{
			var view = CreateView (element.Name.LocalName);
			var id = (string) element.Attribute (AndroidNs + "id");
			if (id != null) {
				var idName = id.Substring (id.IndexOf ('/') + 1);
				view.Id = FindResourceValue (designer, "Id", idName) ?? throw new InflateException ("No id named " + idName + " in " + designer.FullName);
			}
			view.LayoutParameters = new ViewGroup.LayoutParams (ParseSize ((string) element.Attribute (AndroidNs + "layout_width")),
				ParseSize ((string) element.Attribute (AndroidNs + "layout_height")));
			if ((string) element.Attribute (AndroidNs + "visibility") == "gone")
				view.Visibility = ViewStates.Gone;
			else if ((string) element.Attribute (AndroidNs + "visibility") == "invisible")
				view.Visibility = ViewStates.Invisible;
			if (view is Android.Widget.TextView text)
				text.Text = (string) element.Attribute (AndroidNs + "text");
			foreach (var child in element.Elements ()) {
				if (!(view is ViewGroup group))
					throw new InflateException ("<" + element.Name.LocalName + "> cannot hold child views");
				group.AddView (Create (designer, child));
			}
			return view;
		}

		/// <summary>
		/// Only these six tags are known, and any other throws InflateException, unlike Android,
		/// which also makes other framework views and any view named by its full class name.
		/// </summary>
		View CreateView (string name)
		{
			switch (name) {
			case "View": return new View (Context);
			case "FrameLayout": return new Android.Widget.FrameLayout (Context);
			case "LinearLayout": return new Android.Widget.LinearLayout (Context);
			case "TextView": return new Android.Widget.TextView (Context);
			case "ProgressBar": return new Android.Widget.ProgressBar (Context);
			case "WebView": return new Android.Webkit.WebView (Context);
			default: throw new InflateException ("Error inflating class " + name);
			}
		}

		/// <summary>
		/// A size other than the keywords becomes its leading digits taken as pixels, so "16dp"
		/// gives 16, unlike Android, which scales dp and sp by the screen density.
		/// </summary>
		static int ParseSize (string value)
		{
			switch (value) {
			case null:
			case "wrap_content": return ViewGroup.LayoutParams.WrapContent;
			case "match_parent":
			case "fill_parent": return ViewGroup.LayoutParams.MatchParent;
			default: return int.Parse (new string (value.TakeWhile (char.IsDigit).ToArray ()));
			}
		}

		static Stream OpenLayout (Assembly assembly, string name)
		{
			var resource = assembly.GetManifestResourceNames ().FirstOrDefault (n =>
				n.Replace ('\\', '/').EndsWith ("layout/" + name + ".xml", StringComparison.OrdinalIgnoreCase) ||
				n.EndsWith ("layout." + name + ".xml", StringComparison.OrdinalIgnoreCase));
			if (resource != null)
				return assembly.GetManifestResourceStream (resource);
			var file = Path.Combine (AppContext.BaseDirectory, "Resources", "layout", name + ".xml");
			if (File.Exists (file))
				return File.OpenRead (file);
			throw new InflateException ("No layout file for layout/" + name);
		}

		/// <summary>The Resource class named by the application's [assembly: ResourceDesigner(..., IsApplication=true)].</summary>
		static Type FindApplicationDesigner ()
		{
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ()) {
				foreach (var attribute in assembly.GetCustomAttributes<ResourceDesignerAttribute> ()) {
					if (attribute.IsApplication)
						return assembly.GetType (attribute.FullName);
				}
			}
			return null;
		}

		static string FindResourceName (Type designer, string kind, int value) =>
			designer.GetNestedType (kind)?.GetFields (BindingFlags.Public | BindingFlags.Static)
				.FirstOrDefault (f => f.FieldType == typeof (int) && (int) f.GetValue (null) == value)?.Name;

		static int? FindResourceValue (Type designer, string kind, string name) =>
			(int?) designer.GetNestedType (kind)?.GetField (name, BindingFlags.Public | BindingFlags.Static)?.GetValue (null);
	}

	public class InflateException : Exception
	{
		public InflateException (string message) : base (message)
		{
		}
	}
}
