/*
 * Builds display text with string.Format from a format string and a mix of LocalizableString
 * objects and plain values, reading each LocalizableString's Value on every access. It subscribes
 * to each LocalizableString's PropertyChanged and raises its own "Value" change, so bindings
 * refresh when a translation changes. The handler holds only a weak reference to this object, and
 * the finalizer unsubscribes.
 */
using System;
using System.ComponentModel;
using Xamarin.Forms;
using BTLibAbstractions;
using System.Collections.Generic;
using ServiceApp.Helper.Loca;

namespace CommonHelper
{
    public class MultiLocaString : ObservableObject
    {
        string stringFormat;
        object[] localizedStringsOrParams;
        PropertyChangedEventHandler weakValueChanged;

        public MultiLocaString(string stringFormat, object[] localizedStringsOrParams)
        {
            this.stringFormat = stringFormat;
            this.localizedStringsOrParams = localizedStringsOrParams;
            // The lambda captures weakSelf, not this, so strings that outlive this object do not
            // keep it reachable through their events.
            WeakReference<MultiLocaString> weakSelf = new WeakReference<MultiLocaString>(this);
            weakValueChanged = (sender, e) =>
            {
                MultiLocaString target;
                if (weakSelf.TryGetTarget(out target))
                {
                    target.valueChanged(sender, e);
                }
            };
            // Subscribes once, at construction. A null element in the array makes GetType throw
            // here and in Value.
            addOrRemoveListener(true);
        }

        public string Value
        {
            get
            {
                List<object> stringsAndParams = new List<object>();

                // create array on the fly for string.Format
                foreach (object stringOrParam in localizedStringsOrParams)
                {
                    // This is an exact type check: a subclass of LocalizableString is passed to
                    // string.Format as an object, not through its Value.
                    if (stringOrParam.GetType() == typeof(LocalizableString))
                    {
                        stringsAndParams.Add(((LocalizableString)stringOrParam).Value);
                    }
                    else
                    {
                        stringsAndParams.Add(stringOrParam);
                    }
                }

                // Example: format "{0}: {1}" with a LocalizableString whose Value is "Speed" and
                // the int 5 yields "Speed: 5".
                return string.Format(stringFormat, stringsAndParams.ToArray());
            }
        }

        ~MultiLocaString()
        {
            // Until the finalizer runs, a handler whose target has been collected simply does
            // nothing.
            addOrRemoveListener(false);
        }

        private void addOrRemoveListener(bool addListener)
        {
            foreach (object stringOrParam in localizedStringsOrParams)
            {
                if (stringOrParam.GetType() == typeof(LocalizableString))
                {
                    if (addListener)
                    {
                        ((LocalizableString)stringOrParam).PropertyChanged += weakValueChanged;
                    }
                    else
                    {
                        ((LocalizableString)stringOrParam).PropertyChanged -= weakValueChanged;
                    }
                }
            }

        }

        private void valueChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change on any element is reported as a Value change, whatever
            // e.PropertyName is.
            RaisePropertyChanged("Value");
        }
    }
}
