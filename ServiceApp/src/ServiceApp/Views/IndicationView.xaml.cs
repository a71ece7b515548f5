/*
 * Xamarin.Forms view that holds a localized title and a color; a tap picks a page by the title's
 * localization key and sends it through MessagingCenter for navigation.
 */
using System;
using ServiceApp.Helper.Loca;
using ServiceApp.Pages;
using ServiceApp.Pages.Update;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ServiceApp.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IndicationView : ServiceAppBaseView
    {
        public LocalizableString Title { get; private set; }
        public Color Color { get; private set; }

        public IndicationView(LocalizableString text, Color color) {
            Title = text;
            Color = color;
            // The properties are set before InitializeComponent, so they already hold values while
            // the XAML is built.
            InitializeComponent ();
        }

        /// <summary>
        /// Keys other than the two matched here send nothing, and each tap creates a new page.
        /// </summary>
        void OnIndicationViewTapped(object sender, EventArgs args) {
            if (Title.LocaKey.Equals(nameof(Strings.page_software_title))) {
                MessagingCenter.Send<IndicationView, Page>(this, "NOTIFICATION_NAVIGATE_TO_PAGE", new SoftwareUpdatePage());
            } else if (Title.LocaKey.Equals(nameof(Strings.page_error_code))) {
                MessagingCenter.Send<IndicationView, Page>(this, "NOTIFICATION_NAVIGATE_TO_PAGE", new FailureCodePage());
            }
        }
    }
}
