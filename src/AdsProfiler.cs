/*
 * A global ads switch, on by default; the tests turn it off before Awake.
 */
namespace UITemplate
{
    public static class AdsProfiler
    {
        public static bool AdsEnabled = true;
    }
}
