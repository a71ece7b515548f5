/*
 * Holds the active language and locale, lists the available ones and returns the translation for a
 * key; ReloadTranslationData reports success as a bool.
 */
using System.Collections.Generic;
using Xamarin.Forms;

namespace CommonHelper
{   
    public interface ITranslate
    {
        string CurrentLanguageCode { get;  }

        bool SelectedCountrySupported { get;  }

        List<Language> Languages { get; }

        List<Locale> Locales { get;  }

        Locale CurrentLocale { get;  }

        void SetActiveLocale(Locale locale);

        string getTranslationForKey(string key);

        void SetActiveLanguage(Language language);

        bool ReloadTranslationData();
	}
}
