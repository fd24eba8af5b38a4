/*
 * Android renderer for the shared login page. When a page is first attached, it inflates the login
 * layout into itself. It then either hosts the Azure client's authentication fragment inside that
 * layout or, if a user is already signed in, goes straight to the main screen. Completing
 * authentication replaces the application's main page with a new MainScreen. Navigation outside
 * the allowed authorities only shows a short toast. OnLayout stretches the inflated view over the
 * renderer's full bounds.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using BradeZo.Azure.Client;
using BradeZo.Framework;
using TZCompanion.Screens;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using View = Android.Views.View;

[assembly: ExportRenderer(typeof(global::TZCompanion.LoginScreen), typeof(TZCompanion.Droid.LoginScreen))]

namespace TZCompanion.Droid
{
    public class LoginScreen : PageRenderer
    {
        private View _View;
        private Activity _Activity;
        private BradeZoAzureClient _BradeZoAzureClient;
        private Fragment _AuthenticationFragment;

        public LoginScreen(Context context) : base(context)
        {
            // The Azure client is resolved from the shared service container at construction, so
            // that container must already hold it when the renderer is created.
            _BradeZoAzureClient = TZCompanion.Instance.RootWorkItem.Services.Get<BradeZoAzureClient>();
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Page> e)
        {
            base.OnElementChanged(e);

            // Only the first attachment of a page goes on; re-parenting (OldElement set) or
            // detaching (Element null) leaves the existing view as it is.
            if (e.OldElement != null || this.Element == null)
            {
                return;
            }

            try
            {
                // Inflation and the fragment transaction need an Activity; if the context is not
                // one, nothing is shown.
                if (Context is Activity activity)
                {
                    _Activity = activity;
                    // attachToRoot is false and the view is added explicitly on the next line, so
                    // it becomes a child exactly once.
                    _View = activity.LayoutInflater.Inflate(Resource.Layout.login, this, false);
                    AddView(_View);

                    if (_BradeZoAzureClient.CurrentUser == null)
                    {
                        var configuration = new AuthenticatorConfiguration(
                            new AuthenticatorControls(_Activity, 1, new View(Context),
                                () => true))
                        {
                            Title = ResourceStrings.Login,
                            AllowCancel = false,
                            DisplaySslWarning = false,
                            LoadCompleteDelegate = loginSuccess => { },
                            AuthenticationCompletedDelegate = WhenAuthenticationCompleted,
                            WebNavigationOutOfAllowedAuthoritiesDelegate =
                                WhenWebNavigationIsOutOfAllowedAuthorities
                        };

                        // The fragment's host container lives in the inflated layout, which is why
                        // inflating and AddView happen before this transaction is committed.
                        _AuthenticationFragment = _BradeZoAzureClient.GetAuthenticationUi(configuration, null);

                        var tran = _Activity.FragmentManager.BeginTransaction();

                        // A fragment already added to the manager is only shown again, because
                        // adding the same fragment a second time throws.
                        if (_AuthenticationFragment.IsAdded)
                        {
                            tran.Show(_AuthenticationFragment);
                        }
                        else
                        {
                            tran.Add(Resource.Id.AuthWebViewContainer, _AuthenticationFragment);
                        }

                        tran.Commit();
                    }
                    else
                    {
                        WhenAuthenticationCompleted();
                    }
                }
            }
            catch (System.Exception exception)
            {
                // Any failure while building the UI is logged instead of propagating, which leaves
                // the page without login content.
                Logger.Error(exception);
            }
        }

        private void WhenWebNavigationIsOutOfAllowedAuthorities(string authority)
        {
            Toast.MakeText(Context, "Access denied", ToastLength.Short).Show();
        }

        private void WhenAuthenticationCompleted()
        {
            // Replacing MainPage swaps the whole Forms root, so the login page is dropped rather
            // than left on a navigation stack.
            Xamarin.Forms.Application.Current.MainPage = new MainScreen();
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);
            // For bounds l=0, r=1080 this gives an exact width spec of 1080; the child is then
            // laid out from the origin to fill the renderer.
            var msw = MeasureSpec.MakeMeasureSpec(r - l, MeasureSpecMode.Exactly);
            var msh = MeasureSpec.MakeMeasureSpec(b - t, MeasureSpecMode.Exactly);

            _View.Measure(msw, msh);
            _View.Layout(0, 0, r - l, b - t);
        }
    }
}
