/*
 * Displays one NodeUpdateStateInfo through XAML bindings.
 */
using CommonHelper;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ServiceApp.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NodeUpdateInfoView : ServiceAppBaseView
    {
        public NodeUpdateStateInfo Item { get; set; }

        public NodeUpdateInfoView(NodeUpdateStateInfo item)
        {
            InitializeComponent();
            Item = item;
            // Replaces the base constructor's self-binding, so bindings resolve against the item
            // instead of the view.
            BindingContext = Item;
        }
    }
}
