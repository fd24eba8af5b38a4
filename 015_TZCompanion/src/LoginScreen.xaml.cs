/*
 * Xamarin.Forms page whose XAML is compiled at build time and loaded by its constructor.
 */
using TZCompanion;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TZCompanion {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginScreen : ContentPage {
        public LoginScreen() {
            // Builds the controls declared in the XAML; they exist only after this call.
            InitializeComponent();
        }
    }
}
