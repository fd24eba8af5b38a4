// Stands in for Xamarin.Forms.Platform.Android.FormsAppCompatActivity: the activity that hosts a Forms application. It
// tells the application of its start, sleep and resume as the activity starts and stops, shows the application's main
// page (through its [ExportRenderer] renderer when it has one, laid out over the host's screen), and tells the page when
// it appears and disappears.
using System;
using System.ComponentModel;
using Android.App;

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : Activity
    {
        Application _Application;
        Page _ShownPage;
        bool _Started;
        bool _Stopped;
        bool _Resumed;

        public static int TabLayoutResource { get; set; }

        public static int ToolbarResource { get; set; }

        protected void LoadApplication(Application application)
        {
            if (application == null)
                throw new ArgumentNullException(nameof(application));

            if (_Application != null)
                _Application.PropertyChanged -= OnApplicationPropertyChanged;
            _Application = application;
            Application.SetCurrentApplication(application);
            application.PropertyChanged += OnApplicationPropertyChanged;
            ShowMainPage();
        }

        #region Lifecycle

        protected override void OnStart()
        {
            base.OnStart();
            if (_Application == null)
                return;
            if (!_Started)
            {
                _Started = true;
                _Application.SendStart();
            }
            else if (_Stopped)
            {
                _Application.SendResume();
            }
            _Stopped = false;
        }

        protected override void OnResume()
        {
            base.OnResume();
            _Resumed = true;
            _ShownPage?.SendAppearing();
        }

        protected override void OnPause()
        {
            _Resumed = false;
            _ShownPage?.SendDisappearing();
            base.OnPause();
        }

        protected override void OnStop()
        {
            base.OnStop();
            if (_Application == null || _Stopped)
                return;
            _Stopped = true;
            _Application.SendSleep();
        }

        #endregion

        void OnApplicationPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Application.MainPage))
                ShowMainPage();
        }

        /// <summary>
        /// Shows the application's main page: the page shown before disappears, the new page gets its renderer (when it
        /// has one) as the activity's content, laid out over the screen, and appears while the activity is resumed.
        /// </summary>
        void ShowMainPage()
        {
            var page = _Application.MainPage;
            if (page == _ShownPage)
                return;

            if (_ShownPage != null && _Resumed)
                _ShownPage.SendDisappearing();
            _ShownPage = page;
            SetContentView(null);
            if (page == null)
                return;

            var renderer = Platform.CreateRendererWithContext(page, this);
            if (renderer != null)
            {
                var display = Xamarin.Essentials.DeviceDisplay.MainDisplayInfo;
                SetContentView(renderer.View);
                renderer.View.Measure(
                    global::Android.Views.View.MeasureSpec.MakeMeasureSpec((int)display.Width, global::Android.Views.MeasureSpecMode.Exactly),
                    global::Android.Views.View.MeasureSpec.MakeMeasureSpec((int)display.Height, global::Android.Views.MeasureSpecMode.Exactly));
                renderer.View.Layout(0, 0, (int)display.Width, (int)display.Height);
            }
            else
            {
                var display = Xamarin.Essentials.DeviceDisplay.MainDisplayInfo;
                page.Layout(new Rectangle(0, 0, display.Width / display.Density, display.Height / display.Density));
            }

            if (_Resumed)
                page.SendAppearing();
        }
    }
}
