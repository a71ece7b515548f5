/*
 * Turns the XAML key in Text into its current translation: null Text gives an empty string and a
 * lookup leaving null gives "Unknown". The returned string is not refreshed when the language
 * changes.
 */
using System;
using System.Resources;
using Helper;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace ServiceApp.Helper
{
    [ContentProperty (nameof(Text))]
    class TranslateExtension : IMarkupExtension
    {
        public string Text { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            string translation = string.Empty;
            if (Text != null)
            {
                App.LanguageHelper.AppDataTranslations.TryGetValue(Text, out translation);
            }
            return translation ?? "Unknown";
        }
    }
}
