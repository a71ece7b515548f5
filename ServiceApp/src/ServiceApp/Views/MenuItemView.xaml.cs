/*
 * Shows one menu entry for the given item; a click runs the item's action, if any, and then
 * broadcasts the item through MessagingCenter.
 */
using System;
using ServiceApp.Model;
using CommonHelper;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ServiceApp.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MenuItemView : ServiceAppBaseView
    {            

        public MenuListItem Item { get; }

        public MenuItemView(MenuListItem item)
        {           
            Item = item;
            InitializeComponent();

            MenuItemStackLayout.AutomationId = item.AutomationId;  
        }

        void OnMenuItemClicked(object sender, EventArgs args)
        {            
            // The action runs before the message is sent, so subscribers see its effects.
            callItemAction();

            MessagingCenter.Send<object, MenuListItem>(
                this,
                "NOTIFICATION_MENU_ITEM_CLICKED",
                Item);
        }

        void callItemAction()
        {
            // Items without an action are still broadcast when clicked.
            if (Item.Action != null)
            {
                MethodUtils.CallActionOnSameThread(Item.Action);
            }
        }

    }
}
