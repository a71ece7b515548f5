/*
 * Shows the available languages in a list sorted by translated name, and makes the tapped one the
 * active language. Each row holds a language and the shared language helper, so its name and
 * selected state are computed on read rather than stored. After a tap, the list's highlight is
 * cleared and the list is rebuilt, which re-sorts it by names in the new language.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ServiceApp.Helper;
using ServiceApp.Helper.Loca;
using ServiceApp.Utils;
using Xamarin.Forms;
using CommonHelper;

namespace ServiceApp.Pages.SelectLanguage
{
    public partial class LanguageSelectionPage : ServiceAppBasePage
    {
        List<SelectableLanguage> languages;

        readonly LanguageHelper _languageService = App.LanguageHelper;


        public LanguageSelectionPage()
        {
            InitializeComponent();


            #region Initialize languages

            initLanguages();
            LanguageList.ItemsSource = languages;
            #endregion

            LanguageList.ItemSelected += OnItemSelected;
        }


        #region rendering shit

        void initLanguages()
        {
            this.languages = new List<SelectableLanguage>();
            foreach (CommonHelper.Language l in _languageService.Languages)
            {
                this.languages.Add(new SelectableLanguage(l, _languageService));
            }

            // Sorting runs after translation, so the order follows the names in the current
            // language.
            this.languages = this.languages.OrderBy((lang) => lang.Name).ToList();
        }

        public override LocalizableString PageTitle => Loca["language_selection"];


        void OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var language = e.SelectedItem as SelectableLanguage;
            if (language == null)
            {
                return;
            }
            _languageService.SetActiveLanguage(language.Language);

            ((ListView)sender).SelectedItem = null;

            this.refreshListItems();
        }


        void refreshListItems()
        {
            this.initLanguages();
            this.LanguageList.ItemsSource = this.languages;
        }
        #endregion
    }



    public class SelectableLanguage : ISelectableItem
    {
        private ITranslate translate;

        public Language Language { get; private set; }

        public SelectableLanguage (Language language, ITranslate translate)
        {
            this.Language = language;
            this.translate = translate;
        }

        public bool IsSelected
        {
            // Compared by code on each read, so no row needs updating when the active language
            // changes.
            get { return Language.LanguageCode.Equals(translate.CurrentLanguageCode); }
        }

        public string Name
        {
            get
            {
                return translate.getTranslationForKey(Language.NameLocaKey);
            }
        }
    }
}
