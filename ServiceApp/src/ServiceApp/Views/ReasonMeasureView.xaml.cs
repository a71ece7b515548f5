/*
 * Builds a numbered outline in code. For each top-level accordion item it appends a label with the
 * localized reason, prefixed by its sort key, and then an indented stack of its sub-items lettered
 * a), b), c) in order. Each label binds its text to Value on a private LocalizableString wrapper
 * that adds the prefix.
 */
using ServiceApp.Helper.Loca;
using ServiceApp.Model;
using ServiceApp.Utils;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static CommonHelper.LocaStringsCache;

namespace ServiceApp.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReasonMeasureView : ServiceAppBaseView
    {
        /// <summary>
        /// Entries are added to ReasonStack in enumeration order, and each reason label is directly
        /// followed by its measures layout.
        /// </summary>
        public ReasonMeasureView(IEnumerable<AccordionItem> reasonMeasures)
        {
            InitializeComponent();
            foreach(AccordionItem reason in reasonMeasures)
            {
                addReasonLabel(reason);

                addMeasuresLayout(reason);
            }
        }

        private void addReasonLabel(AccordionItem reason)
        {
            Label reasonLabel = new Label();
            reasonLabel.SetBinding(Label.TextProperty, "Value");
            // The wrapper prepends the sort key, so a reason with sort key 3 reads "3) " followed
            // by its localized text.
            reasonLabel.BindingContext = new ReasonLocalizableString(reason.Key, reason.SortKey);
            reasonLabel.TextColor = Colors.ReasonColor;
            ReasonStack.Children.Add(reasonLabel);
        }

        private void addMeasuresLayout(AccordionItem reason)
        {
            StackLayout measuresLayout = new StackLayout();
            // A left padding of 5 indents the measures beneath their reason.
            measuresLayout.Padding = new Thickness(5, 0, 0, 0);
            // Lettering restarts at zero for every reason, so each reason's first measure gets
            // "a)".
            int currentAlphabetCounter = 0;
            foreach(AccordionItem measure in reason.SubAccordionItems)
            {

                addMeasureLabel(measuresLayout, measure, currentAlphabetCounter);
                currentAlphabetCounter++;
            }

            ReasonStack.Children.Add(measuresLayout);
        }

        private void addMeasureLabel(StackLayout parent, AccordionItem measure, int currentAlphabetCounter)
        {
            Label measureLabel = new Label();
            measureLabel.SetBinding(Label.TextProperty, "Value");
            measureLabel.BindingContext = new MeasureLocalizableString(measure.Key, currentAlphabetCounter);
            measureLabel.TextColor = Colors.MeasureColor;
            parent.Children.Add(measureLabel);
        }

        private class ReasonLocalizableString : LocalizableString
        {
            private int mSortKey;

            public ReasonLocalizableString(string key, int sortKey) : base(key, App.LanguageHelper, "", "")
            {
                mSortKey = sortKey;
            }

            /// <summary>
            /// Hides rather than overrides the base Value, so the prefix appears only when Value is
            /// read through this type.
            /// </summary>
            public new string Value
            {
                get
                {

                    string value = base.Value;

                    return $"{mSortKey}) {value}";
                }
            }
        }

        private class MeasureLocalizableString : LocalizableString
        {
            private int mCurrentAlphabetCounter;
            /// <summary>
            /// Character code of lowercase a; adding counters 0 to 25 yields a through z.
            /// </summary>
            private readonly int mAsciiCodeSmallLetterAlphabetStartValue = 97;

            public MeasureLocalizableString(string key, int currentAlphabetCounter) : base(key, App.LanguageHelper, "", "")
            {
                mCurrentAlphabetCounter = currentAlphabetCounter;
            }
            public new string Value
            {
                get
                {

                    string value = base.Value;

                    // For example, counter 1 gives 97 + 1 = 98, which converts to 'b' and produces
                    // "b) " plus the localized text.
                    return $"{Convert.ToChar(mAsciiCodeSmallLetterAlphabetStartValue + mCurrentAlphabetCounter)}) {value}";
                }
            }
        }
    }
}
