/*
 * A NavigationPage with the app's bar colors that calls Destroy on each popped page that is a
 * ServiceAppBasePage; popped pages of other types are ignored.
 */
using ServiceApp.Pages;
using ServiceApp.Utils;
using Xamarin.Forms;

namespace ServiceApp.CustomUI
{
    public class SANavigationPage: NavigationPage
    {
        public SANavigationPage(Page content)
            : base(content)
        {
            init ();
            setColors ();
        }

        private void setColors()
        {
            BarBackgroundColor = Colors.WeltaviaBlue;
            BarTextColor = Color.White;
        }


        private void init()
        {

			Popped += (sender, e) =>
			{
				ServiceAppBasePage page = e.Page as ServiceAppBasePage;
                page?.Destroy();
			};
        }

    }
}
