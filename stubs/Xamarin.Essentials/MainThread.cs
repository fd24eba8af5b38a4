// Stands in for Xamarin.Essentials.MainThread: hands the work to the UI thread of the activity given to Platform.Init
// (at once when no activity was given, as there is then no UI loop to wait for).
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class MainThread
    {
        public static void BeginInvokeOnMainThread(Action action)
        {
            var activity = Platform.CurrentActivity;
            if (activity == null)
                action();
            else
                activity.RunOnUiThread(action);
        }

        public static Task InvokeOnMainThreadAsync(Action action)
        {
            var tcs = new TaskCompletionSource<bool>();
            BeginInvokeOnMainThread(() =>
            {
                try
                {
                    action();
                    tcs.TrySetResult(true);
                }
                catch (Exception ex)
                {
                    tcs.TrySetException(ex);
                }
            });
            return tcs.Task;
        }

        public static Task InvokeOnMainThreadAsync(Func<Task> funcTask)
        {
            var tcs = new TaskCompletionSource<bool>();
            BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    await funcTask().ConfigureAwait(false);
                    tcs.TrySetResult(true);
                }
                catch (Exception ex)
                {
                    tcs.TrySetException(ex);
                }
            });
            return tcs.Task;
        }
    }
}
