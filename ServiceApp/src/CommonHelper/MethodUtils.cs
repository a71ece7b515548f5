using System;
using Xamarin.Forms;

namespace CommonHelper
{
    /// <summary>
    /// Calls optional callbacks: a null action is skipped. The MainThread variants post the call
    /// through Device.BeginInvokeOnMainThread, so it runs later on the UI thread even when the
    /// caller is already there.
    /// </summary>
    public static class MethodUtils
    {
        public static void CallActionOnSameThread(this Action action)
        {
            if (action != null)
            {
                action();
            }
        }

        public static void CallActionOnSameThread<T>(this Action<T> action, T param)
        {
            if (action != null)
            {
                action(param);
            }
        }

        public static void CallActionOnSameThread<T1, T2>(this Action<T1, T2> action, T1 param1, T2 param2)
        {
            if (action != null)
            {
                action(param1, param2);
            }
        }

        public static void CallActionOnMainThread(this Action action)
        {
            if (action != null)
            {
                Device.BeginInvokeOnMainThread(action);
            }
        }

        public static void CallActionOnMainThread<T>(this Action<T> action, T param)
        {
            if (action != null)
            {
                Device.BeginInvokeOnMainThread(() => action(param));
            }
        }

        public static void CallActionOnMainThread<T1, T2>(this Action<T1, T2> action, T1 param1, T2 param2)
        {
            if (action != null)
            {
                Device.BeginInvokeOnMainThread(() => action(param1, param2));
            }
        }
    }
}
