namespace ServiceApp
{
    /// <summary>
    /// The app's string resources; each name is a loca key and reads as its translation in the active
    /// language.
    /// </summary>
    public static class Strings
    {
        public static string page_software_title => App.LanguageHelper.getTranslationForKey(nameof(page_software_title));

        public static string page_error_code => App.LanguageHelper.getTranslationForKey(nameof(page_error_code));
    }
}
