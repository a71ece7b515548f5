/*
 * Reports the language, country and combined locale of the default Java locale, with some language
 * codes rewritten.
 */
using System;
using IDroidService = NativeServicesAbstractions.NativeServices;

public class DroidLocalizeService : IDroidService.ILocalizeService
{
    public string DeviceLanguageIdentifier {
        get {
            var language = Java.Util.Locale.Default.Language;

            return applyHack(language);
        }
    }

    public string DeviceCountryIdentifier {
        get {
            return Java.Util.Locale.Default.Country;
        }
    }

    public string DeviceLocaleIdentifier {
        get {
            // Uses the rewritten language, so a default locale of nb and NO gives "no_NO".
            return DeviceLanguageIdentifier + '_' + Java.Util.Locale.Default.Country;
        }
    }

    private string applyHack(string deviceLocaleOrLanguage)
    {
        // Converts "nb" to "no", "sv" to "se" and "sl" to "si".
        var hackedDeviceLocaleOrLang = deviceLocaleOrLanguage;

        // Only the first matching rule applies, checked in the order nb, sv, sl. Because Contains
        // and Replace work on substrings, any occurrence is rewritten, and codes such as "en" pass
        // through unchanged.
        if (deviceLocaleOrLanguage.Contains("nb"))
        {
            hackedDeviceLocaleOrLang = deviceLocaleOrLanguage.Replace("nb", "no");
        } else if (deviceLocaleOrLanguage.Contains("sv"))
        {
            hackedDeviceLocaleOrLang = deviceLocaleOrLanguage.Replace("sv", "se");
        } else if (deviceLocaleOrLanguage.Contains("sl"))
        {
            hackedDeviceLocaleOrLang = deviceLocaleOrLanguage.Replace("sl", "si");
        }

        return hackedDeviceLocaleOrLang;
    }
}
