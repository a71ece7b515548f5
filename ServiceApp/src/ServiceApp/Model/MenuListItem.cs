/*
 * A navigation menu entry that keeps its own selected state by listening for a MessagingCenter
 * broadcast carrying the clicked item. Each instance subscribes in its constructor and stays
 * subscribed until Destroy is called, so every discarded item needs Destroy to stop reacting to
 * clicks. On each click, every subscribed item recomputes IsSelected, except when the clicked item
 * opens an external browser, which leaves all selections unchanged.
 */
using BTLibAbstractions;
using CommonHelper;
using ServiceApp.Helper.Loca;
using System;
using Xamarin.Forms;

namespace ServiceApp.Model
{
    public class MenuListItem : ObservableObject
    {
        private bool mSelected;
        public ImageSource Image { get; set; }
        public LocalizableString Title { get; set; }
        public Type TargetType { get; set; }
        public object[] TargetTypeParameters { get; set; }
        public Type NoConnectionTargetType { get; set; }
        public Type[] SelectionTypes { get; set; }
        public NavigationTransition TransitionType;
        public Action Action { get; set; }
        public string AutomationId { get; set; }       

        public MenuListItem()
        {
            // The constructor runs before any object-initializer values, so this log line shows an
            // empty title for items created that way.
            this.AddObserver();
        }
        public void Destroy() 
        {
            this.RemoveObserver();
        }
        private void AddObserver()
        {
            LogExtension.Log(this, $"-----------> [{this.GetHashCode()}]: Subscribing to NOTIFICATION_MENU_ITEM_CLICKED <{this.Title?.Value}>");
            MessagingCenter.Subscribe<object, MenuListItem>(this, "NOTIFICATION_MENU_ITEM_CLICKED", (sender, arg) =>
            {
                if (arg.TransitionType == NavigationTransition.OpenExternalBrowser)
                {
                    return;
                }

                this.IsSelected = this.ShouldBeSelected(arg);
            });
        }

        private void RemoveObserver()
        {
            LogExtension.Log(this, $"-----------> [{this.GetHashCode()}]: Unsubscribing from NOTIFICATION_MENU_ITEM_CLICKED <{this.Title?.Value}>");
            // Uses the same generic arguments and message name as the Subscribe call, which is
            // what removes that exact subscription.
            MessagingCenter.Unsubscribe<object, MenuListItem>(this, "NOTIFICATION_MENU_ITEM_CLICKED");
        }

        private bool ShouldBeSelected(MenuListItem menuListItem)
        {
            // Without SelectionTypes, an item counts as selected only when the clicked item's hash
            // code equals its own.
            if (this.SelectionTypes == null)
            {
                return this.GetHashCode() == menuListItem.GetHashCode();
            }
            
            bool selected = false;
            foreach (Type type in this.SelectionTypes)
            {
                // Reassigned on each pass and left true only by the break on the first match. An
                // empty SelectionTypes array therefore yields false.
                selected = type == menuListItem.TargetType;
                if (selected)
                {
                    break;
                }
            }
            if (selected)
            {
                LogExtension.Log(this, $"-----------> [{this.GetHashCode()}]: Selected <{this.Title.Value}>");
            }
            return selected;
        }

        public bool IsSelected 
        {
            get
            {
                return mSelected;
            }
            set
            {
                mSelected = value;
                RaisePropertyChanged("IsSelected");
            }
        }
    }
}
