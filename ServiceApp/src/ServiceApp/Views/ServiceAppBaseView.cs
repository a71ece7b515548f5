/*
 * Base for the app's views; it binds each view to itself so XAML can reach Loca.
 */
using CommonHelper;
using Xamarin.Forms;
using static CommonHelper.LocaStringsCache;

namespace ServiceApp.Views
{
    // Keep this class for Binding declaration
    public class ServiceAppBaseView : ContentView
    {
        public ServiceAppBaseView()
        {
            BindingContext = this;
        }

        /// <summary>
        /// Returns the app-wide App.LocaCache instance.
        /// </summary>
        public LocaStringsCache Loca
        {
            get
            {
                return App.LocaCache;
            }
        }
    }
}
