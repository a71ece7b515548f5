/*
 * Immutable locale entry holding display order, language code, current and old country code, and
 * language file name. Equals counts two locales as equal when their language codes match and the
 * other's country code equals this one's current or old code.
 */
namespace CommonHelper
{
    public class Locale
    {
        public int OrderID { get; private set; }
        public string LanguageCode { get; private set; }
        public string OldCountryCode { get; private set; }
        public string CountryCode { get; private set; }
        public string LanguageFileName { get; private set; }

        public Locale(int orderId, string languageCode, string oldCountryCode, string countryCode, string languageFileName)
        {
            OrderID = orderId;
            LanguageCode = languageCode;
            OldCountryCode = oldCountryCode;
            CountryCode = countryCode;
            LanguageFileName = languageFileName;
        }
        public override bool Equals(object obj)
        {
            var other = obj as Locale;
            if (other == null)
            {
                return false;
            }
            // Checks only the other object's current code against this one's two codes, so
            // A.Equals(B) and B.Equals(A) can differ. A null code on the other locale throws
            // NullReferenceException.
            return (other.CountryCode.Equals(CountryCode) || other.CountryCode.Equals(OldCountryCode)) && other.LanguageCode.Equals(LanguageCode);
        }

        public override string ToString()
        {
            return string.Format("[Locale: OrderID={0}, LanguageCode={1}, CountryCode={2}, LanguageFileName={3}]", OrderID, LanguageCode, CountryCode, LanguageFileName);
        }
    }
}
