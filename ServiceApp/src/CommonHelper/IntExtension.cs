namespace CommonHelper
{
    public static class IntExtension
    {
        /// <summary>
        /// Extension form of SettingsUtil.GetCorrectedValue: clamps the value to [min, max].
        /// </summary>
        public static int GetCorrectedValue(this int value, int min, int max)
        {
            return SettingsUtil.GetCorrectedValue(value, min, max);
        }
    }
}
