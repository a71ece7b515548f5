/*
 * Holds a translation key and produces its translated text, wrapped in a fixed prefix and suffix.
 * Value is built anew on every read, so it always reflects the translator's current answer. A
 * PropertyChanged event for "Value" is raised when the key is set, and when a
 * NOTIFICATION_LANGUAGE_CHANGED message arrives through MessagingCenter, so bound views read the
 * text again.
 */
using System;
using CommonHelper;

namespace ServiceApp.Helper.Loca
{
    public class LocalizableString : ObservableObject
    {
        public const string NOTIFICATION_LANGUAGE_CHANGED = "NOTIFICATION_LANGUAGE_CHANGED";

        private String _mLocaKey;
        private readonly string _prefix;
        private readonly string _suffix;
        private readonly ITranslate _translator;

        /// <summary>
        /// Used only by Empty. It has no translator, no language subscription, and null prefix and
        /// suffix. Because string concatenation treats null as empty, Value here is "".
        /// </summary>
        private LocalizableString()
        {
            _mLocaKey = string.Empty;
        }

        public LocalizableString(string locaKey, ITranslate translator, String prefix = "", String suffix = "")
        {
            _mLocaKey = locaKey;
            _translator = translator;
            _prefix = prefix;
            _suffix = suffix;

            // Any language-changed message received by this instance makes it re-announce Value;
            // the key is not changed.
            Xamarin.Forms.MessagingCenter.Subscribe<Object>(this, NOTIFICATION_LANGUAGE_CHANGED, (o) =>
            {
                TriggerValueRefresh();
            });
        }

        public string LocaKey
        {
            get => _mLocaKey;

            // Setting the key raises the change event for Value, not LocaKey, because only the
            // produced text is meant to be observed.
            set
            {
                _mLocaKey = value;
                TriggerValueRefresh();
            }
        }

        public String Value
        {
            get
            {
                // With no translator or an empty key, the raw key is used as the text. For
                // example, key "k" with prefix "[" and suffix "]" gives "[k]" when there is no
                // translator.
                string key = LocaKey;
                if (_translator != null && !String.IsNullOrEmpty(LocaKey))
                {
                    key = _translator.getTranslationForKey(LocaKey);
                }
                return _prefix + key + _suffix;
            }
        }

        private void TriggerValueRefresh()
        {
            RaisePropertyChanged("Value");
        }

        /// <summary>
        /// Returns a new instance on every read, so two reads are never the same object.
        /// </summary>
        public static LocalizableString Empty
        {
            get
            {
                return new LocalizableString();
            }
        }
    }
}
