/*
 * Holds the app's shared color palette as public static Xamarin.Forms Color fields, built from
 * named colors or from hex strings through Color.FromHex, so pages and converters read one place;
 * BoolToColorConverter takes WeltaviaBlue from here.
 */
using Xamarin.Forms;

namespace ServiceApp.Utils
{
    public static class Colors
    {
        public static Color DemoModeColor = Color.FromHex("#00A8A1"); 
        public static Color WeltaviaBlue = Color.FromHex("#376EB4");
        public static Color ConnectedColor = Color.FromHex("#D5E8D4");
        /// <summary>
        /// DisconnectedColor has the same hex value as SoftwareIndicationColor, but they are
        /// separate fields, so changing one leaves the other as it is.
        /// </summary>
        public static Color DisconnectedColor = Color.FromHex("#FFF2CC");

        public static Color PrimaryTextColor = Color.Black;
        public static Color SecondaryTextColor = Color.White;

        public static Color PrimaryBackgroundColor = Color.White;
        public static Color SecondaryBackgroundColor = Color.Silver;

        public static Color FailureColor = Color.Red;

        public static Color AccordionColor = Color.Silver;
        public static Color SeparatorColor = Color.Gray;

        public static Color MeasureColor = Color.Maroon;
        public static Color ReasonColor = Color.FromHex("#0C0C9C");

        public static Color SoftwareIndicationColor = Color.FromHex("#FFF2CC"); //255, 242, 204
        public static Color FailureIndicationColor = Color.FromHex("#F26666"); //242, 102, 102

        public static Color AppDataLoadingBackgroundColor = Color.Black;

        /// <summary>
        /// LightRed repeats the value of FailureIndicationColor and must be edited on its own.
        /// </summary>
        public static Color LightRed = Color.FromHex("#F26666");
        
        public static Color LightBlue = Color.FromHex("#3A75C4");

        public static Color TextGreyDark = Color.FromHex("#494950");

        public static Color LightGrey = Color.FromHex("#908E93");

        public static Color LineGrey = Color.FromHex("#D0D0D3");
    }
}
