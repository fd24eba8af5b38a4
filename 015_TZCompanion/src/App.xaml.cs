/*
 * Chooses the first screen from whether the Azure client holds a signed-in user, and passes sleep
 * and resume events to the shared TZCompanion instance.
 */
using TZCompanion.Screens;
using Xamarin.Forms;
using BradeZo.Azure.Client;

namespace TZCompanion
{
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();

            // The client is fetched from the shared root work item's services and may be absent.
            BradeZoAzureClient MobileService = TZCompanion.Instance.RootWorkItem.Services.Get<BradeZoAzureClient>();

            // The main screen is shown only when both the client and its current user exist;
            // otherwise the splash screen is shown.
            if (MobileService != null && MobileService.CurrentUser != null)
            {
                this.MainPage = new MainScreen();
            }
            else
            {
                this.MainPage = new SplashScreen();
            }
        }

        protected override void OnStart()
        {
        }

        protected override void OnSleep()
        {
            TZCompanion.Instance.OnAppSlept();
        }

        protected override void OnResume()
        {
            TZCompanion.Instance.OnAppResumed();
        }
    }
}
