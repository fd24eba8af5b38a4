/*
 * Shows the startup screen with the app version, then polls once a second on a timer thread. Each
 * poll runs on the UI thread and either shows the no-internet warning or, the first time it
 * succeeds, stops the timer and makes the login screen the main page.
 */
using System;
using System.Threading;
using BradeZo.Azure.Client;
using BradeZo.Core.Web;
using TZCompanion.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TZCompanion.Screens
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SplashScreen
    {
        #region Fields

        private BradeZoAzureClient _BradeZoAzureClient;
        private Timer _CheckInternetTimer;
        private bool _CheckingInternetStatus;

        #endregion Fields

        #region Constructors

        public SplashScreen()
        {
            this.InitializeComponent();

            base.BackgroundImageSource = "Background.png";

            this.VersionLabel.Text = $"v{AppInfo.VersionString}.{AppInfo.BuildString}";

            this.NoInternetLabel.Text = ResourceStrings.NoInternetWarning;

            _BradeZoAzureClient = TZCompanion.Instance.RootWorkItem.Services.Get<BradeZoAzureClient>();

            // A due time of 0 runs the first check at once, then every 1000 ms on a background
            // thread.
            _CheckInternetTimer = new Timer((o) => this.CheckForInternet(), null, 0, 1000);
        }

        #endregion Constructors

        #region Methods

        private async void CheckForInternet()
        {
            // Ticks that arrive while an earlier check is still awaiting are skipped.
            if (!_CheckingInternetStatus)
            {
                _CheckingInternetStatus = true;

                try
                {
                    await SuperTasker.PostOnUIThreadAsync(async () =>
                    {
                        // Being offline blocks startup only when there is no current user; the
                        // connectivity status is awaited only in that case.
                        if (_BradeZoAzureClient.CurrentUser == null && await WebService.Instance.InternetConnectivityStatus != ConnectivityStatus.Connected)
                        {
                            this.Waiter.IsVisible = false;
                            this.NoInternetLabel.IsVisible = true;

                            return;
                        }

                        // Nulling the timer makes navigation happen once, even if ticks were
                        // already queued.
                        if (_CheckInternetTimer != null)
                        {
                            _CheckInternetTimer.Dispose();
                            _CheckInternetTimer = null;

                            Xamarin.Forms.Application.Current.MainPage = new LoginScreen();
                        }
                    });
                }
                catch (Exception ex)
                {
                    // Being async void, the method logs errors here instead of passing them to a
                    // caller.
                    BradeZo.Framework.Logger.Error(ex);
                }
                finally
                {
                    // Clearing the flag lets later ticks retry, so polling keeps going after the
                    // warning until a connection appears.
                    _CheckingInternetStatus = false;
                }
            }
        }

        #endregion Methods
    }
}
