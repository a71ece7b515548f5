/*
 * Provides two dictionary types for translations. LocalisationDictionary maps keys to text,
 * returns the key itself when a key is missing, and merges other dictionaries without overwriting.
 * LocaStringsCache maps keys to LocalizableString objects tied to one translator, and creates and
 * stores an entry the first time a missing key is requested.
 */
using Xamarin.Forms;
using BTLibAbstractions;
using System.Collections.Generic;

namespace CommonHelper
{
    public class LocalisationDictionary : Dictionary<string, string>
    {
        /// <summary>
        /// The indexer is declared with new, so the key fallback applies only through a
        /// LocalisationDictionary-typed reference. Through a plain Dictionary reference a missing
        /// key still throws.
        /// </summary>
        public new string this[string key]
        {
            get
            {
                // search key in dictionary. If not found return the key itself
                if (ContainsKey(key))
                {
                    return base[key];
                }
                else
                {
                    return key;
                }
            }
            set
            {
                base[key] = value;
            }
        }

        /// <summary>
        /// Entries already present keep their values; only keys absent here are copied over.
        /// </summary>
        public void appendLoca(LocalisationDictionary otherLoca)
        {
            foreach (var item in otherLoca)
            {
                if(!(ContainsKey(item.Key)))
                {
                    Add(item.Key, item.Value);
                }
            }
        }
    }

    public class LocaStringsCache : Dictionary<string, ServiceApp.Helper.Loca.LocalizableString>
    {
        public ITranslate translator;

        public LocaStringsCache(ITranslate translator)
        {
            this.translator = translator;
        }

        /// <summary>
        /// Reading a missing key adds an entry, so every later lookup of that key returns the same
        /// object.
        /// </summary>
        public new ServiceApp.Helper.Loca.LocalizableString this[string key]
        {
            get
            {
                if (ContainsKey(key))
                {
                    BTLibAbstractions.LogExtension.Log(this, "Loca["+ key +"]=" + base[key].Value);
                    return base[key];
                }
                else
                {
                    BTLibAbstractions.LogExtension.Log(this, "Loca[" + key + "]=" + key);
                    // no translation, return the key
                    ServiceApp.Helper.Loca.LocalizableString localizableString = new ServiceApp.Helper.Loca.LocalizableString(key, translator, "", "" );
                    Add(key, localizableString);
                    return localizableString;
                }
            }
            set
            {
                base[key] = value;
            }
        }
    }
}
