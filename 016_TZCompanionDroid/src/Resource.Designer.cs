#pragma warning disable 1591

[assembly: global::Android.Runtime.ResourceDesignerAttribute("TZCompanion.Droid.Resource", IsApplication=true)]

namespace TZCompanion.Droid {
	
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		
		public partial class Id {
			
			public const int AuthWebViewContainer = 2130968576;
			
			public const int sliding_tabs = 2130968577;
			
			public const int toolbar = 2130968578;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public partial class Layout {
			
			public const int Tabbar = 2131034112;
			
			public const int Toolbar = 2131034113;
			
			public const int login = 2131034114;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public partial class Style {
			
			public const int MainTheme = 2131165184;
			
			public const int MainTheme_Base = 2131165185;
			
			public const int MainTheme_Splash = 2131165186;
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
		
		public partial class Xml {
			
			public const int file_paths = 2131230720;
			
			public const int xamarin_essentials_fileprovider_file_paths = 2131230721;
			
			static Xml() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Xml() {
			}
		}
	}
}
#pragma warning restore 1591
