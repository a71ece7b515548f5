/*
 * Implements an expandable accordion whose header shows a localized name and, when the parent item
 * carries extended error info, its last error dates and count. The first click fills the body
 * lazily: at level 0 with sub items it builds one nested level-1 Accordion per item on a
 * background task, and in every other case it adds one ReasonMeasureView for the sub items. Every
 * click then toggles the body and rotates the chevron.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BTLibAbstractions;
using ServiceApp.Helper.Loca;
using ServiceApp.Model;
using ServiceApp.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ServiceApp.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Accordion : ServiceAppBaseView
    {
        private readonly int                   mLevel;
        private readonly List<AccordionItem>   mSubAccordionItems;
        private readonly bool                  mIsFailureCode;
        private          bool                  _built; // ensures that sub accordions are built only once
        private          AccordionLocalizableString mLocaString;
        private ExtendedErrorInfo errInfo;

        public Accordion(AccordionItem parent, string locaKey, IEnumerable<AccordionItem> subAccordions = null, bool isFailureCode = false, int level = 0)
        {
            // errInfo stays null when the payload is not ExtendedErrorInfo, which makes the error
            // properties below null. A null parent throws here.
            errInfo          = parent.extraPayload as ExtendedErrorInfo;
            this.mIsFailureCode = isFailureCode;
            this.mLevel         = level;
            mLocaString      = new AccordionLocalizableString(locaKey,level,isFailureCode);
            // A null sequence stays null, which the click handler treats as having no nested
            // accordions.
            mSubAccordionItems= subAccordions?.ToList();
            InitializeComponent();
        }

        public LocalizableString Name => mLocaString;

        public string LastErrorDates => errInfo?.LastErrorDates;
        public string ErrorCount => errInfo?.ResettableErrCnt.ToString();
        /// <summary>
        /// Collapses the error-info row to 0 when neither value is available; otherwise it is 20
        /// high.
        /// </summary>
        public int ExtendedErrorInfoViewHeight => LastErrorDates == null && ErrorCount == null ? 0 : 20;


        private async void Accordion_OnClicked(object sender, EventArgs e)
        {
            if (!_built)
            {
                Loader.IsVisible = true;
                // Only level 0 nests further, so the tree is at most two accordions deep.
                if (mLevel < 1 && mSubAccordionItems != null)
                {
                    // Building runs off the UI thread, while each finished child is handed back to
                    // the main thread, because Sub.Children may only be changed there.
                    await Task.Run(() =>
                                   {

                                       if(mIsFailureCode)
                                       {
                                           foreach (var i in mSubAccordionItems)
                                           {
                                               var acc = new Accordion(i,i.Key, i.SubAccordionItems, mIsFailureCode, level: 1);
                                               Device.BeginInvokeOnMainThread(() => Sub.Children.Add(acc));
                                           }
                                       }
                                       else
                                       {
                                           foreach (var i in mSubAccordionItems)
                                           {
                                               var acc = new Accordion(i,i.Key, i.SubAccordionItems, mIsFailureCode, level: 1);
                                               Device.BeginInvokeOnMainThread(() => Sub.Children.Add(acc));
                                           }
                                       }

                                   });
                }
                else
                {
                    // This branch also runs at level 0 when the sub items are null.
                    Sub.Children.Add(new ReasonMeasureView(mSubAccordionItems));
                }
            }

            // Set after the first build so later clicks only toggle visibility.
            _built = true;
            Loader.IsVisible    = false;
            SubFrame.IsVisible  = !SubFrame.IsVisible;
            // 90 degrees means open and 0 means closed, animated over 250 ms.
            await Chevron.RotateTo(SubFrame.IsVisible ? 90 : 0, 250);
        }

        private class AccordionLocalizableString : LocalizableString
        {
            private readonly bool mIsFailure;
            private readonly int  mLevel;

            public AccordionLocalizableString(string key, int level, bool isFailure) : base(key, App.LanguageHelper)
            {
                mLevel     = level;
                mIsFailure = isFailure;
            }

            /// <summary>
            /// This hides the base Value instead of overriding it, so it runs only when called
            /// through this type.
            /// </summary>
            public new string Value
            {
                get {
                    var result = base.Value;
                    if (mLevel == 1)
                    {
                        // For example, "[A] B" trims to "A] B" and becomes "A" and "B" on two
                        // lines.
                        result = result.Trim('[').Replace("] ", "\n");
                    }
                    // For failure codes, key K and text T give "K - T".
                    return mIsFailure ? LocaKey + " - " + result : result;
                }
            }
        }
    }
}
