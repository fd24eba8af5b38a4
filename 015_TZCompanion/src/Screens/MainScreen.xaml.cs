/*
 * Shell page that starts the app's shared services, loads its XAML layout, then sets the three tab
 * titles from resource strings.
 */
using TZCompanion.Screens;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace TZCompanion.Screens
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainScreen : Shell
    {

        public MainScreen()
        {
            TZCompanion.Instance.StartServices();
            InitializeComponent();
            // Titles are set after InitializeComponent, which creates the named tab fields.
            HomeTab.Title = ResourceStrings.Home;
            DevicesTab.Title = ResourceStrings.Devices;
            AccountTab.Title = ResourceStrings.Account;
        }
    }
}
