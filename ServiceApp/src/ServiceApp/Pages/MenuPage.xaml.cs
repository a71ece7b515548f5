/*
 * Builds the side navigation menu as two stacks of MenuItemView rows: one list chosen by whether
 * AcDevice.Current is connected, and a static list of help, language and external-link entries.
 * The constructor subscribes to the connection-state message and then builds the menu. Each
 * notification rebuilds the menu only when the live state differs from the state the current menu
 * was built for. A rebuild destroys the previous items, reads fresh lists from the property
 * getters and replaces the children of both layouts, and each getter creates new items on every
 * read.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using ServiceApp.Helper.Loca;
using ServiceApp.Model;
using ServiceApp.Model.UriProvider;
using ServiceApp.Utils;
using ServiceApp.Views;
using static ServiceApp.Model.NavigationTransition;

namespace ServiceApp.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MenuPage : ServiceAppBasePage
    {
        /// <summary>
        /// Items shown in MenuList, either the connected or the disconnected set; null until the
        /// first LoadMenu, which DestroyOldMenuItems tolerates.
        /// </summary>
        private List<MenuListItem> _menuItems;
        /// <summary>
        /// Items shown in StaticMenuList; rebuilt on every LoadMenu even though their content does
        /// not depend on the connection state.
        /// </summary>
        private List<MenuListItem> _staticMenuItems;
        /// <summary>
        /// Connection state the current menu was built for, not the latest state seen;
        /// ReLoadMenuIfNecessary compares against it to skip redundant rebuilds.
        /// </summary>
        private bool _oldIsConnectedState;

        /// <summary>
        /// LoadMenu records the live state in _oldIsConnectedState, so a page created while a device
        /// is already connected shows the connected menu and still notices a later disconnect.
        /// </summary>
        public MenuPage()
        {
            InitializeComponent();

            // The handler ignores the sender and payload and only compares states, so repeated
            // notifications with an unchanged state cost one property read and nothing more.
            MessagingCenter.Subscribe<object>(
                this,
                "NOTIFICATION_DEVICE_CONNECTION_STATE_CHANGED",
                obj =>
                {
                    ReLoadMenuIfNecessary();
                });

            // First build; both item fields are still null here, so the destroy step does nothing.
            LoadMenu();

            SetSafeAreaInsets();
        }

        /// <summary>
        /// Runs only when the page object is finalized, so the subscription stays registered for
        /// the whole lifetime of this instance.
        /// </summary>
        ~MenuPage()
        {
            MessagingCenter.Unsubscribe<object>(this, "NOTIFICATION_DEVICE_CONNECTION_STATE_CHANGED");
        }

        /// <summary>
        /// Keeps the platform's left, right and bottom safe-area insets but replaces the top inset
        /// with a fixed 30 before using the result as the page padding.
        /// </summary>
        private void SetSafeAreaInsets()
        {
            Thickness insets = On<iOS>().SafeAreaInsets();
            insets.Top = 30;
            Padding = insets;
        }

        /// <summary>
        /// Example: the menu was built while disconnected (_oldIsConnectedState false). A
        /// notification arrives with IsConnected true, so the menu is rebuilt with the connected
        /// items. A second notification that still reads true returns early and leaves the rows
        /// untouched.
        /// </summary>
        private void ReLoadMenuIfNecessary()
        {
            bool isConnected = AcDevice.Current.IsConnected;

            if (isConnected == _oldIsConnectedState)
            {
                return;
            }

            // LoadMenu stores the state this menu is built for, so the next notification compares
            // against it.
            LoadMenu();
        }

        /// <summary>
        /// The old items are destroyed before the fields are overwritten; otherwise the previous
        /// lists would lose their last reference here without Destroy being called. The state is
        /// captured once and used both to record it and to pick the list, so the stored state
        /// always matches the menu shown.
        /// </summary>
        private void LoadMenu()
        {
            DestroyOldMenuItems(_menuItems);
            DestroyOldMenuItems(_staticMenuItems);

            _oldIsConnectedState = AcDevice.Current.IsConnected;
            _menuItems = _oldIsConnectedState ? ConnectedMenuListItems : DisconnectedMenuListItems;
            _staticMenuItems = StaticMenuListItems;

            BuildMenu(_menuItems, MenuList);
            BuildMenu(_staticMenuItems, StaticMenuList);
        }

        /// <summary>
        /// Called with null on the first build, when neither list exists yet.
        /// </summary>
        private void DestroyOldMenuItems(List<MenuListItem> menuItems)
        {
            if (menuItems == null)
            {
                return;
            }

            foreach (MenuListItem item in menuItems)
            {
                item.Destroy();
            }
        }

        /// <summary>
        /// Clearing first makes a rebuild replace the rows instead of appending to them; rows
        /// appear in list order.
        /// </summary>
        private static void BuildMenu(List<MenuListItem> menuListItems, StackLayout target)
        {
            target.Children.Clear();

            foreach (MenuListItem item in menuListItems)
            {
                target.Children.Add(new MenuItemView(item));
            }
        }

        /// <summary>
        /// Returns five new items: help and language selection push a page onto the root, while the
        /// about, terms-of-use and data-protection entries have no TargetType and instead pass a
        /// localized URI object in TargetTypeParameters for OpenExternalBrowser.
        /// </summary>
        private static List<MenuListItem> StaticMenuListItems
        {
            get
            {
                var menuItems = new List<MenuListItem>();

                menuItems.Add(new MenuListItem()
                {
                    Image = ImageSource.FromFile("ic_help_black_24dp.png"),
                    Title = new LocalizableString("informations_help", App.LanguageHelper, "", ""),
                    TargetType = typeof(Static.HelpPage),
                    SelectionTypes = new Type[] { typeof(Static.HelpPage) },
                    TransitionType = PushToRoot
                });

                menuItems.Add(new MenuListItem()
                {
                    Image = ImageSource.FromFile("ic_language_black_24dp.png"),
                    Title = new LocalizableString("language_selection", App.LanguageHelper, "", ""),
                    TargetType = typeof(SelectLanguage.LanguageSelectionPage),
                    SelectionTypes = new Type[] { typeof(SelectLanguage.LanguageSelectionPage) },
                    TransitionType = PushToRoot,
                    AutomationId = "LanguageId"
                });

                menuItems.Add(new MenuListItem()
                {
                    Image = ImageSource.FromFile("ic_location_city_black_24dp.png"),
                    Title = new LocalizableString("informations_about", App.LanguageHelper, "", ""),
                    TargetTypeParameters = new object[] { new LocalizedImprintUri() },
                    TransitionType = OpenExternalBrowser
                });

                menuItems.Add(new MenuListItem()
                {
                    Image = ImageSource.FromFile("ic_gavel_black_24dp.png"),
                    Title = new LocalizableString("informations_law", App.LanguageHelper, "", ""),
                    TargetTypeParameters = new object[] { new LocalizedTermsOfUseUrl() },
                    TransitionType = OpenExternalBrowser
                });

                menuItems.Add(new MenuListItem()
                {
                    Image = ImageSource.FromFile("ic_security_black_24dp.png"),
                    Title = new LocalizableString("informations_dataproctection", App.LanguageHelper, "", ""),
                    TargetTypeParameters = new object[] { new LocalizedDataProtectionUri() },
                    TransitionType = OpenExternalBrowser
                });

                return menuItems;
            }
        }

        /// <summary>
        /// Returns nine new items for a connected device, with the first entry initially selected.
        /// Its SelectionTypes lists three device pages, and its TargetTypeParameters passes the
        /// single value false.
        /// </summary>
        private static List<MenuListItem> ConnectedMenuListItems
        {
            get
            {
                var menuItems = new List<MenuListItem>();

                menuItems.Add(new MenuListItem()
                {
                    Image = ImageSource.FromFile("ic_assignment_black_24dp.png"),
                    Title = new LocalizableString("Weltavia CymeNex", App.LanguageHelper, "", ""),
                    IsSelected = true,
                    TargetType = typeof(DevicePage.DeviceMainPage),
                    SelectionTypes = new Type[] { typeof(DevicePage.DeviceMainPage), typeof(DevicePage.DeviceInfoPage), typeof(DevicePage.DeviceFailurePatternPage) },
                    TargetTypeParameters = new object[] { false },
                    TransitionType = PushToRoot,
                    AutomationId = "DeviceInfoId",
                });

                
                menuItems.Add(new MenuListItem()
                {
                    Image = ImageSource.FromFile("ic_lock.png"),
                    Title = new LocalizableString("_key_set_registration_level", App.LanguageHelper, "", ""),
                    TargetType = typeof(RegistrationLevel.SetRegistrationLevelPage),
                    SelectionTypes = new Type[] { typeof(RegistrationLevel.SetRegistrationLevelPage) },
                    TransitionType = PushToRoot
                });

                menuItems.Add(new MenuListItem()
                {
                    Image = ImageSource.FromFile("ic_warning_black_24dp.png"),
                    Title = new LocalizableString("page_error_code", App.LanguageHelper, "", ""),
                    TargetType = typeof(FailureCodePage),
                    TransitionType = PushToRoot,
                    AutomationId = "FailureCodeId"
                });

                menuItems.Add(new MenuListItem()
                {
                    Image = ImageSource.FromFile("ic_update_black_24dp.png"),
                    Title = new LocalizableString("page_software_title", App.LanguageHelper, "", ""),
                    TargetType = typeof(Update.SoftwareUpdatePage),
                    TransitionType = PushToRoot,
                    AutomationId = "SoftwareUpdateId"
                });

                menuItems.Add(new MenuListItem()
                {
                    Image = ImageSource.FromFile("ic_backup_restore.png"),
                    Title = new LocalizableString("backup_title", App.LanguageHelper, "", ""),
                    TargetType = typeof(BackupDevicePage),
                    TransitionType = PushToRoot,
                    AutomationId = "BackupTitleId"
                });

                menuItems.Add(new MenuListItem()
                {
                    Image = ImageSource.FromFile("ic_book.png"),
                    Title = new LocalizableString("informations_manual", App.LanguageHelper, "", ""),
                    TargetType = typeof(InstructionAndUsage.ServiceManualPage),
                    TransitionType = PushToRoot,
                    AutomationId = "ManualPageId"
                });

                menuItems.Add(new MenuListItem()
                {
                    Image = ImageSource.FromFile("ic_book.png"),
                    Title = new LocalizableString("_key_device_manual", App.LanguageHelper, "", ""),
                    TargetType = typeof(DeviceManualPage),
                    TransitionType = PushToRoot,
                    AutomationId = "ManualPageId"
                });

                // Besides the normal target, this entry names a separate page type in
                // NoConnectionTargetType; it is the only item here that does.
                menuItems.Add(new MenuListItem()
                {
                    Image = ImageSource.FromFile("ic_book.png"),
                    Title = new LocalizableString("_key_device_spare_parts", App.LanguageHelper, "", ""),
                    TargetType = typeof(SpareParts.SparePartsPage),
                    NoConnectionTargetType = typeof(NoConnectionPages.inner.SparePartsNoConnection),
                    TransitionType = PushToRoot,
                    AutomationId = "SparePartsPageId",
                });

                // The disconnect entry both runs its Action and names ConnectStep1 as its target
                // page.
                menuItems.Add(new MenuListItem()
                {
                    Image = ImageSource.FromFile("ic_phonelink_erase_black_24dp.png"),
                    Title = new LocalizableString("action_disconnect", App.LanguageHelper, "", ""),
                    TargetType = typeof(ConnectScreens.ConnectStep1),
                    TransitionType = PushToRoot,
                    AutomationId = "DisconnectId",
                    Action = () =>
                    {
                        // remove last connected device
                        App.UserPrefs.SetLastDeviceConnectAddress(null);

                        AcDevice.Current.Disconnect(null, null);
                        App.FwUpdater.Reset();
                    }
                });

                return menuItems;
            }
        }

        /// <summary>
        /// Returns one item when AppConfig.IsChinaFlavour is set and two otherwise; the connect
        /// entry is always first and initially selected, and its SelectionTypes covers all three
        /// connect steps.
        /// </summary>
        private static List<MenuListItem> DisconnectedMenuListItems
        {
            get
            {
                var menuItems = new List<MenuListItem>()
                {
                    new MenuListItem()
                    {
                        Image = ImageSource.FromFile("ic_assignment_black_24dp.png"),
                        Title = new LocalizableString("action_update", App.LanguageHelper, "", ""),
                        IsSelected = true,
                        TargetType = typeof(ConnectScreens.ConnectStep1),
                        SelectionTypes = new Type[] { typeof(ConnectScreens.ConnectStep1), typeof(ConnectScreens.ConnectStep2), typeof(ConnectScreens.ConnectStep3) },
                        TransitionType = PushToRoot
                    },
                };

                // The China flavour stops here, so the serial-number upload entry is never added
                // for it.
                if (AppConfig.IsChinaFlavour)
                {
                    return menuItems;
                }

                menuItems.Add(new MenuListItem()
                {
                    Image = ImageSource.FromFile("ic_upload.png"),
                    Title = new LocalizableString("_key_upload_serial_number", App.LanguageHelper, "", ""),
                    TargetType = typeof(UploadSerialPage),
                    SelectionTypes = new Type[] { typeof(UploadSerialPage) },
                    TransitionType = PushToRoot
                });

                return menuItems;
            }
        }
    }
}
