/*
 * Shows the fault patterns that apply to the current device as a stack of accordions. On
 * construction the page reads the app-wide pattern map, keeps only the entries whose numeric key
 * matches a node id of the current device type, and adds one accordion per kept entry.
 */
using BTLibAbstractions;
using ServiceApp.Helper;
using ServiceApp.Model;
using ServiceApp.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ServiceApp.Pages.DevicePage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeviceFailurePatternPage : ServiceAppBasePage
    {
	    public DeviceFailurePatternPage ()
	    {
	        InitializeComponent ();

            BuildAccordions();
        }

        public override Helper.Loca.LocalizableString PageTitle => Loca["page_fault_pattern"];

        private void BuildAccordions()
        {
            // Clearing runs at once on the calling thread, while the adds below are queued to the
            // main thread and happen afterwards.
            FailurePatternLayout.Children.Clear();

            Device.BeginInvokeOnMainThread(() => {

                foreach (AccordionItem item in NodeFilteredPatternMap)
                {
                    FailurePatternLayout.Children.Add(new Accordion(item, item.Key, item.SubAccordionItems, false, 0));
                }
            });
        }

        /// <summary>
        /// Recomputed on every read, keeping the order of the reference map; if that map is null,
        /// the result is an empty list.
        /// </summary>
        IList<AccordionItem> NodeFilteredPatternMap 
        {
            get
            {
                int[] deviceNodes =  DeviceTypeHelper.GetAllNodeIds(AcDevice.Current.AcDeviceType);
                IList<AccordionItem> referencePatternMap = App.AppDataHelper.PatternMap;
                IList<AccordionItem> filteredMap = new List<AccordionItem>();

                if (referencePatternMap != null)
                {
                    foreach (AccordionItem item in referencePatternMap)
                    {
                        // Example: key "12" is kept only if the device type's node ids include 12;
                        // a key that isn't numeric throws here.
                        int itemKey = Convert.ToInt32(item.Key);

                        if (deviceNodes.Contains(itemKey))
                        {
                            filteredMap.Add(item);
                        }
                    }
                }
                return filteredMap;
            }
        }

        public bool IsDemoModeActive => CommonHelper.ServiceProvider.IsDemoModeActive;
    }
}
