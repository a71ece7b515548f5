/*
 * Keeps the app's active language and its translation table, picked from a fixed language list
 * that depends on the China flavour. SetMobileCultureInfo or SetActiveLanguage chooses a code,
 * falls back when the code is unknown, stores it in the application properties and assigns
 * CurrentLocaleIdentifier. The setter of that property does the work: it reloads the translations
 * for the new code, appends the error texts for the current device type and sends
 * NOTIFICATION_LANGUAGE_CHANGED through MessagingCenter. ReloadTranslationData repeats these steps
 * for the current code without changing it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using CommonHelper;
using ServiceApp.Interfaces;
using ServiceApp.Model;

namespace ServiceApp.Helper
{
    public class LanguageHelper : ITranslate, ITranslateExtended
    {
        /// <summary>
        /// Key under which the chosen language code is kept in Application.Current.Properties;
        /// SetActiveLanguage writes it and SetMobileCultureInfo reads it before asking the device.
        /// </summary>
        private const string LOCALE_IDENTIFIER_KEY = "localeIdentifier";

        public LocalisationDictionary AppDataTranslations { get; private set; }

        /// <summary>
        /// Replaces AppDataTranslations with the table read for the current code, so error texts
        /// appended earlier are dropped; returns false when the read gives null or an empty table.
        /// </summary>
        public bool LoadTranslations()
        {
            AppDataTranslations = App.FileHelper.ReadTranslation(_currentLocaleIdentifier);

            return AppDataTranslations != null && AppDataTranslations.Count > 0;
        }

        /// <summary>
        /// Appends the error texts of the given device folder to the table already loaded, so it
        /// has to run after LoadTranslations; a null folder appends nothing.
        /// </summary>
        public void AddErrorInfosTranslations(string deviceSpecificFolder)
        {
            if (deviceSpecificFolder == null)
            {
                return;
            }

            var errorInfosTranslations = App.FileHelper.ReadErrorInfosTranslations(
                _currentLocaleIdentifier,
                deviceSpecificFolder
            );

            AppDataTranslations.appendLoca(errorInfosTranslations);
        }

        /// <summary>
        /// Each fallback is the code of an entry in the list that Languages returns for the same
        /// flavour, so a fallback always matches an entry.
        /// </summary>
        private readonly string mFallbackLanguage = AppConfig.IsChinaFlavour ? "zh_en" : "en";
        /// <summary>
        /// These two values equal the last two values of the English entry in _mLanguages.
        /// </summary>
        public const string CATALOG_API_FALLBACK_LANGUAGE_IDENTIFIER = "EN";
        public const string CATALOG_API_FALLBACK_LOCA_IDENTIFIER = "en-GB";
        /// <summary>
        /// Matching is on the second value only, with case-sensitive Equals, so a stored or device
        /// code must be spelled exactly as here, for example "se" for Swedish and not "sv".
        /// </summary>
        private readonly List<Language> _mLanguages = new List<Language>
        {
            new Language("languages_german", "de", "de-DE", "DE"),
            new Language("languages_english", "en", "en-GB", "EN"),
            new Language("languages_french", "fr", "fr-FR", "FR"),
            new Language("languages_italian", "it", "it-IT", "IT"),
            new Language("languages_dutch", "nl", "nl-NL", "NL"),
            new Language("languages_denmark", "da", "da-DK", "DA"),
            new Language("languages_norway", "no", "no-NO", "NO"),
            new Language("languages_sweden", "se", "sv-SE", "SV"),
            new Language("languages_finland", "fi", "fi-FI", "FI"),
            new Language("languages_spain", "es", "es-ES", "ES"),
            new Language("languages_portugal", "pt", "pt-PT", "PT"),
            new Language("languages_slovakia", "sk", "sk-SK", "SK"),
            new Language("languages_czech", "cs", "cs-CZ", "CS"),
            new Language("languages_poland", "pl", "pl-PL", "PL"),
            new Language("languages_hungary", "hu", "hu-HU", "HU"),
            new Language("languages_slovenia", "si", "sl-SI", "SL"),
            new Language("languages_croatia", "hr", "hr-HR", "HR"),
            new Language("languages_serbia", "sr", "sr-RS", "SR"),
            new Language("languages_bulgaria", "bg", "bg-BG", "BG"),
            new Language("languages_romania", "ro", "ro-RO", "RO"),
            new Language("languages_russia", "ru", "ru-RU", "RU"),
            new Language("languages_turkey", "tr", "tr-TR", "TR"),
            new Language("languages_china", "zh", "zh-CN", "ZH")
        };

        /// <summary>
        /// Both entries share the catalog locale "zh-CN"; only the code "zh_en" tells them apart.
        /// </summary>
        private readonly List<Language> _mChinaLanguages = new List<Language>
        {
            new Language("languages_english", "zh_en", "zh-CN", "EN"),
            new Language("languages_china", "zh", "zh-CN", "ZH")
        };
        
        private string _currentLocaleIdentifier;

        public string CurrentLocaleIdentifier
        {
            get => _currentLocaleIdentifier;
            private set
            {
                // Assigning the same code again skips the reload and the notification.
                if (Equals(_currentLocaleIdentifier, value))
                {
                    return;
                }

                _currentLocaleIdentifier = value;

                // Translations are loaded before the error texts are appended, because loading
                // replaces the whole table.
                LoadTranslations();

                // add error info translations for device:
                var deviceSpecificFolder = FileHelper.GetFolderForDeviceType(AcDevice.Current.AcDeviceType);
                AddErrorInfosTranslations(deviceSpecificFolder);

                // Sent last, so listeners already see the new table.
                MessagingCenter.Send<object>(this, "NOTIFICATION_LANGUAGE_CHANGED");
            }
        }

        /// <summary>
        /// Null when the current code is not in Languages, for example before any language has been
        /// set.
        /// </summary>
        public Language CurrentLanguage => Languages.FirstOrDefault(l => l.LanguageCode.Equals(_currentLocaleIdentifier));

        /// <summary>
        /// Takes the code saved in the properties if present, otherwise the device language
        /// identifier; a saved value that is not a string becomes null and ends on the fallback.
        /// Only the code matters to SetActiveLanguage, so a device code "xx" leads to "en", or to
        /// "zh_en" in the China flavour.
        /// </summary>
        public void SetMobileCultureInfo()
        {
            // Language defined by the user via app-settings
            var languageIdentifier =
                Application.Current.Properties.ContainsKey(LOCALE_IDENTIFIER_KEY)
                ? Application.Current.Properties[LOCALE_IDENTIFIER_KEY] as string
                : DependencyService.Get<ILocalizeService>().DeviceLanguageIdentifier;

            var localeIdentifier = Languages.FirstOrDefault(l => l.LanguageCode.Equals(languageIdentifier))?.CatalogApiLocaIdentifier;
            SetActiveLanguage(new Language(nameLocaKey: null, languageCode: languageIdentifier, catalogApiLocaIdentifier: localeIdentifier));
        }

        /// <summary>
        /// Reads straight from the table loaded for the current language.
        /// </summary>
        public string getTranslationForKey(string key)
        {
            return AppDataTranslations[key];
        }

        public void SetActiveLanguage(Language language)
        {
            // do nothing, if language has not changed
            if (_currentLocaleIdentifier != null && _currentLocaleIdentifier.Equals(language.LanguageCode))
            {
                return;
            }

            // set current language, fallback to english language if language is not available
            string languageCode = Languages.FirstOrDefault(l => l.LanguageCode.Equals(language.LanguageCode))?.LanguageCode ?? mFallbackLanguage;
            // Stored before the setter runs, so the choice is saved even when the setter finds the
            // code unchanged, such as an unknown code resolving to the fallback that is already
            // active.
            Application.Current.Properties[LOCALE_IDENTIFIER_KEY] = languageCode;
            CurrentLocaleIdentifier = languageCode;
        }

        /// <summary>
        /// When a language is already set, its translations and error texts are read again and
        /// NOTIFICATION_LANGUAGE_CHANGED is sent; the result tells whether translations were loaded.
        /// Otherwise the language is set through SetActiveLanguage and true is returned.
        /// </summary>
        public bool ReloadTranslationData()
        {
            // update translations:
            if (_currentLocaleIdentifier != null)
            {
                var loaded = LoadTranslations();
                AddErrorInfosTranslations(FileHelper.GetFolderForDeviceType(AcDevice.Current.AcDeviceType));
                MessagingCenter.Send<object>(this, "NOTIFICATION_LANGUAGE_CHANGED");
                return loaded;
            }

            // Reached only when no code is set: the lookup finds nothing, SetActiveLanguage
            // receives a null code and lands on the fallback, and its setter call loads the
            // translations; true is returned whatever was loaded.
            var catalogLocaIdentifier = Languages.FirstOrDefault(l => l.LanguageCode.Equals(_currentLocaleIdentifier))?.CatalogApiLocaIdentifier;
            SetActiveLanguage(new Language(nameLocaKey: null, languageCode: _currentLocaleIdentifier, catalogApiLocaIdentifier: catalogLocaIdentifier));

            return true;
        }

        public string CurrentLanguageCode => _currentLocaleIdentifier;

        /// <summary>
        /// Chosen on each access from AppConfig.IsChinaFlavour, so the list and the fallback always
        /// belong to the same flavour.
        /// </summary>
        public List<Language> Languages => AppConfig.IsChinaFlavour ? _mChinaLanguages : _mLanguages;
        #region Not used
        
        /// <summary>
        /// The members in this region keep the interfaces satisfied: they do nothing, report false,
        /// or return an empty list or a new zeroed Locale on each read.
        /// </summary>
        public void SetActiveLocale(Locale locale)
        {
        }

        public bool SelectedCountrySupported => false;

        public List<Locale> Locales => new List<Locale>();

        public Locale CurrentLocale => new Locale(0, "","","","");

        #endregion
    }
}
