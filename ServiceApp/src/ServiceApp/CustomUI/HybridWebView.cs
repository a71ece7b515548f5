/*
 * A WebView with bindable members: a JavaScript command string and three string callbacks for
 * finished loading, failed loading and opening a file. The class only stores these values for
 * other code to set and invoke.
 */
using System;
using Xamarin.Forms;

namespace ServiceApp.CustomUI
{
    public class HybridWebView: WebView
    {
        public static readonly BindableProperty JavaScriptCommandProperty = BindableProperty.Create ("JavaScriptCommand", typeof (string), typeof (WebView), default (string));

        public string JavaScriptCommand {
            get { return (string)GetValue (JavaScriptCommandProperty); }
            set { SetValue (JavaScriptCommandProperty, value); }
        }

        /// <summary>
        /// Defaults to null, as do the other callbacks, so any caller must null-check before
        /// invoking.
        /// </summary>
        public static readonly BindableProperty OnFinishedLoadingProperty = BindableProperty.Create ("OnFinishedLoading", typeof (Action<string>), typeof (WebView), default (Action<string>));

        public Action<string> OnFinishedLoading {
            get { return (Action<string>)GetValue (OnFinishedLoadingProperty); }
            set { SetValue (OnFinishedLoadingProperty, value); }
        }

        public static readonly BindableProperty OnFailedLoadingProperty = BindableProperty.Create ("OnFailedLoading", typeof (Action<string>), typeof (WebView), default (Action<string>));

        public Action<string> OnFailedLoading {
            get { return (Action<string>)GetValue (OnFailedLoadingProperty); }
            set { SetValue (OnFailedLoadingProperty, value); }
        }

        public static readonly BindableProperty OnOpenFileProperty = BindableProperty.Create ("OnOpenFile", typeof (Action<string>), typeof (WebView), default (Action<string>));

        public Action<string> OnOpenFile {
            get { return (Action<string>)GetValue (OnOpenFileProperty); }
            set { SetValue (OnOpenFileProperty, value); }
        }
    }
}
