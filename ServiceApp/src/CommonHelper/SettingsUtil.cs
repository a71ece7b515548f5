/*
 * Clamps an int into the inclusive range min..max: (7, 0, 4) gives 4, (-1, 0, 4) gives 0, and
 * in-range values pass unchanged.
 */
namespace CommonHelper
{
    public class SettingsUtil
    {
        public static int GetCorrectedValue(int value, int min, int max)
        {
            int correctedVal = value;
            if (value < min)
            {
                correctedVal = min;
            }
            else if (value > max)
            {
                correctedVal = max;
            }
            return correctedVal;
        }
    }
}
