/*
 * A ListView subtype with no added members, usable as a distinct type.
 */
using Xamarin.Forms;

namespace ServiceApp.CustomUI
{
    public class NoSelectionListView: ListView
    {
        
    }
}
