using ServiceApp.Helper.Loca;
using ServiceApp.Utils;
using Xamarin.Forms.Xaml;

namespace ServiceApp.Pages.Static
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HelpPage : ServiceAppBasePage
    {
        /// <summary>
        /// Shows the help of the app data in the active language (infos/help/&lt;language code&gt;.html);
        /// the page stays empty when there is no such file.
        /// </summary>
        public HelpPage()
        {
            InitializeComponent();
            HelpLabel.Text = App.FileHelper.ReadFileAsString(Const.HelpFolder, App.LanguageHelper.CurrentLanguageCode, Const.HtmlSuffix);
        }

        public override LocalizableString PageTitle => Loca["informations_help"];
    }
}
