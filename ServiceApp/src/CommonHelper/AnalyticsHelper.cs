using BTLibAbstractions;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;

namespace CommonHelper
{
    /// <summary>
    /// Starts App Center analytics and crash reporting with the app's ids, unless the user turned
    /// data tracking off.
    /// </summary>
    public class AnalyticsHelper
    {
        private static AnalyticsHelper mInstance;

        public static string AppCenterIdAndroid { get; set; }

        public static string AppCenterIdiOS { get; set; }

        public static AnalyticsHelper Instance
        {
            get
            {
                if (mInstance == null)
                    mInstance = new AnalyticsHelper();
                return mInstance;
            }
        }

        /// <summary>
        /// AppData must be initialized before; tracking counts as enabled until it is turned off.
        /// </summary>
        public void InitIfTrackingEnabled()
        {
            if (AppData.Instance.IsDataTrackingEnabled(true))
            {
                this.LogMethodCall();
                AppCenter.Start($"android={AppCenterIdAndroid};ios={AppCenterIdiOS}", typeof(Analytics), typeof(Crashes));
            }
            else
            {
                this.Log("Data tracking disabled.");
            }
        }
    }
}
