/*
 * Displays the page at a given URL in an embedded web view.
 */
using Xamarin.Forms;

namespace ServiceApp.Pages
{
    public partial class WebViewPage : ContentPage
    {
        public WebViewPage(string url)
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates ACWebView.
            ACWebView.Source = url;
        }
    }
}
