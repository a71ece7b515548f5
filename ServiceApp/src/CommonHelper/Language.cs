/*
 * Immutable description of one language: the translation key for its display name, its language
 * code, and two optional catalog API identifiers that default to null.
 */
namespace CommonHelper
{
    public class Language
    {
        public string NameLocaKey { get; }
        public string LanguageCode { get; }
        public string CatalogApiLocaIdentifier { get; }
        public string CatalogApiLanguageIdentifier { get; }

        public Language(string nameLocaKey, string languageCode, string catalogApiLocaIdentifier = null, string catalogApiLanguageIdentifier = null)
        {
            NameLocaKey = nameLocaKey;
            LanguageCode = languageCode;
            CatalogApiLocaIdentifier = catalogApiLocaIdentifier;
            CatalogApiLanguageIdentifier = catalogApiLanguageIdentifier;
        }
    }
}
