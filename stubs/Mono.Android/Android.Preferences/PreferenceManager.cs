// Stands in for Android.Preferences.PreferenceManager.GetDefaultSharedPreferences and Android.Content.ISharedPreferences
// with its editor: the application's default preferences are string values kept, as Android keeps them, in the XML file
// shared_prefs/PACKAGE_preferences.xml of the application's data folder (the parent of its files folder). Each read reads
// the file and each commit rewrites it, so preferences got again, as after a restart, hold what was committed before.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Runtime;

namespace Android.Preferences
{
	public partial class PreferenceManager
	{
		public static ISharedPreferences GetDefaultSharedPreferences (Context context)
		{
			var data = Path.GetDirectoryName (Path.TrimEndingDirectorySeparator (context.FilesDir.Path));
			return new FileSharedPreferences (Path.Combine (data, "shared_prefs", Path.GetFileName (data) + "_preferences.xml"));
		}

		sealed class FileSharedPreferences : Java.Lang.Object, ISharedPreferences
		{
			static readonly object _Lock = new object ();
			readonly string _Path;

			public FileSharedPreferences (string path)
			{
				_Path = path;
			}

			public string GetString (string key, string defValue)
			{
				lock (_Lock)
					return Read ().TryGetValue (key, out var value) ? value : defValue;
			}

			public ISharedPreferencesEditor Edit () => new Editor (this);

			/// <summary>Reads &lt;map&gt;&lt;string name="key"&gt;value&lt;/string&gt;…&lt;/map&gt;.</summary>
			Dictionary<string, string> Read ()
			{
				if (!File.Exists (_Path))
					return new Dictionary<string, string> ();
				return XDocument.Load (_Path).Root.Elements ("string").ToDictionary (e => (string) e.Attribute ("name"), e => e.Value);
			}

			bool Write (Dictionary<string, string> changes)
			{
				lock (_Lock) {
					var values = Read ();
					foreach (var change in changes) {
						if (change.Value == null)
							values.Remove (change.Key);
						else
							values [change.Key] = change.Value;
					}
					Directory.CreateDirectory (Path.GetDirectoryName (_Path));
					var temp = _Path + ".tmp";
					File.WriteAllText (temp, new XElement ("map", values.Select (v => new XElement ("string", new XAttribute ("name", v.Key), v.Value))).ToString ());
					File.Move (temp, _Path, true);
					return true;
				}
			}

			/// <summary>Collects changes; a null value removes the key, as on Android.</summary>
			sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
			{
				readonly FileSharedPreferences _Preferences;
				readonly Dictionary<string, string> _Changes = new Dictionary<string, string> ();

				public Editor (FileSharedPreferences preferences)
				{
					_Preferences = preferences;
				}

				public ISharedPreferencesEditor PutString (string key, string value)
				{
					_Changes [key] = value;
					return this;
				}

				public bool Commit () => _Preferences.Write (_Changes);
			}
		}
	}
}

namespace Android.Content
{
	public partial interface ISharedPreferences
	{
		string GetString (string key, string defValue);

		ISharedPreferencesEditor Edit ();
	}

	[Register ("android/content/SharedPreferences$Editor", "", "Android.Content.ISharedPreferencesEditorInvoker")]
	public interface ISharedPreferencesEditor : IJavaObject
	{
		ISharedPreferencesEditor PutString (string key, string value);

		bool Commit ();
	}
}
