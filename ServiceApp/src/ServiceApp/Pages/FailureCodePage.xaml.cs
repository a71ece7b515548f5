/*
 * Renders a page of failure-code accordions from the code map in App.AppDataHelper. In demo mode
 * every group is shown with all its sub-items. Otherwise it keeps only the sub-items that match a
 * valid error code the current device reported, and each one carries up to five recent occurrence
 * dates. The list is built in the constructor and rebuilt whenever a device-connect notification
 * arrives, and a placeholder appears when no group is left. Destroy removes the subscription taken
 * in the constructor.
 */
using BTLibAbstractions;
using System;
using System.Collections.Generic;
using System.Linq;
using ServiceApp.Model;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ServiceApp.Helper;

namespace ServiceApp.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FailureCodePage : ServiceAppBasePage
    {
        /// <summary>
        /// Upper limit on how many dates getLastErrorDates joins for one code.
        /// </summary>
        const int ERR_COUNT = 5;

        public FailureCodePage()
        {
            InitializeComponent();
            addObserver();
            BuildAccordions();
        }
        public override void Destroy()
        {
            base.Destroy();
            removeObserver();
        }
        private void addObserver()
        {
            // Each connect notification rebuilds the whole list, so the shown codes follow the
            // device that just connected.
            MessagingCenter.Subscribe<object>(this, "NOTIFICATION_DEVICE_CONNECT_SUCCESS", (obj) =>
            {
                deviceConnectSuccess();
            });
        }

        private void removeObserver()
        {
            MessagingCenter.Unsubscribe<object>(this, "NOTIFICATION_DEVICE_CONNECT_SUCCESS");
        }

        private void deviceConnectSuccess()
        {
            BuildAccordions();
        }


        public override Helper.Loca.LocalizableString PageTitle { get { return Loca["page_error_code"]; } }


        void BuildAccordions()
        {
            // Clearing first keeps a rebuild from stacking a second copy of each group.
            FailureCodeLayout.Children.Clear();

            foreach (var item in App.AppDataHelper.CodeMap)
            {
                if (CommonHelper.ServiceProvider.IsDemoModeActive)
                {
                    // The group key is read as hexadecimal and shown in decimal, so a key "1A" is
                    // titled "26".
                    FailureCodeLayout.Children.Add(new Views.Accordion(item, Convert.ToInt32(item.Key, 16).ToString(), item.SubAccordionItems, true, 0));
                }
                else
                {
                    List<AccordionItem> subErrorCodes = new List<AccordionItem>();
                    foreach (var subAccord in item.SubAccordionItems)
                    {
                        foreach (var eCode in AcDevice.Current.OccuredErrorCodes)
                        {
                            // Contains is a substring test on the hex text, and the break stops
                            // after the first match, so each sub-item is added at most once.
                            if (eCode.IsValid && eCode.ErrorCodeHex.Contains(subAccord.Key))
                            {
                                string dates = getLastErrorDates(subAccord.Key);
                                ExtendedErrorInfo ext = new ExtendedErrorInfo(eCode, dates);
                                subAccord.extraPayload = ext;
                                subErrorCodes.Add(subAccord);
                                break;
                            }
                        }

                    }
                    // Groups with no matching sub-item are left out entirely.
                    if (subErrorCodes.Count > 0)
                        FailureCodeLayout.Children.Add(new Views.Accordion(item, Convert.ToInt32(item.Key, 16).ToString(), subErrorCodes, true, 0));
                }
            }

            togglePlaceholder();
        }
        void togglePlaceholder()
        {
            // Checked after the build, so the placeholder shows exactly when no accordion was
            // added.
            ListPlaceholder.IsVisible = FailureCodeLayout.Children.Count == 0;
        }

        string getLastErrorDates(string errorCode)
        {
            // Stays null when no statistic exists or it has no entries for the code.
            string finalString = null;
            if (AcDevice.Current.ErrorStatistic != null)
            {
                List<ErrorsStatistic.ErrorInfo> codes = AcDevice.Current.ErrorStatistic.getErrorInfosForErrorCode(errorCode);
                // Newest first, so seven entries yield the five latest as "dd.MM.yy, dd.MM.yy,
                // ..." with no trailing separator.
                List<ErrorsStatistic.ErrorInfo> sorted = codes.OrderByDescending(o => o.Timestamp).ToList();
                int count = Math.Min(ERR_COUNT, codes.Count);
                for (int i = 0; i < count; i++)
                {
                    var date = BTLibAbstractions.Utils.ConvertUnixTimestamp(sorted[i].Timestamp);
                    var str = date.ToString("dd.MM.yy");
                    this.Log($"Timestamp {sorted[i].Timestamp} is Date {date} and string {str}");

                    if (i == count - 1)//last
                        finalString += str;
                    else
                        finalString += str + ", ";
                }
            }
            return finalString;
        }

	}
}
