// Stand-in for Xamarin.Essentials.MainThread: there is no separate UI thread here, so the action runs at once
// on the calling thread.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class MainThread
    {
        public static void BeginInvokeOnMainThread(Action action)
        {
            action();
        }

        public static Task InvokeOnMainThreadAsync(Action action)
        {
            try
            {
                action();
                return Task.CompletedTask;
            }
            catch (Exception ex)
            {
                return Task.FromException(ex);
            }
        }

        public static Task InvokeOnMainThreadAsync(Func<Task> funcTask)
        {
            try
            {
                return funcTask();
            }
            catch (Exception ex)
            {
                return Task.FromException(ex);
            }
        }
    }
}
