/*
 * An Entry subtype with no added behavior beyond its empty constructor.
 */
using Helper;
using Newtonsoft.Json;
using ServiceApp.Utils;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ServiceApp.CustomUI
{
    public class StyledEntry: Entry
    {
        public StyledEntry()
        {
        }
    }
}
