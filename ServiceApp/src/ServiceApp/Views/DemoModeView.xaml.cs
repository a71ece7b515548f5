/*
 * Xamarin.Forms view code-behind that reports whether demo mode is on and gives a matching layout
 * height.
 */
using ServiceApp.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ServiceApp.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DemoModeView : ServiceAppBaseView
    {
        public DemoModeView() {
            InitializeComponent ();
        }

        public bool IsDemoModeActive {
            get => CommonHelper.ServiceProvider.IsDemoModeActive;
        }

        /// <summary>
        /// Returns 20 while demo mode is active and 0 otherwise, reading the flag again on each
        /// get.
        /// </summary>
        public int ViewHeight {
            get => IsDemoModeActive ? 20 : 0;
        }
    }
}
