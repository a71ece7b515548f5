/*
 * Code-behind for a XAML page whose markup is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ServiceApp.Pages.NoConnectionPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NoConnectionPage : ServiceAppBasePage
    {
        public NoConnectionPage()
        {
            // Builds the controls declared in the XAML markup.
            InitializeComponent();
        }
    }
}
