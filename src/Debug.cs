/*
 * Forwards format logging to UnityEngine.Debug, fully qualified so that the call doesn't recurse
 * into this class.
 */
namespace UITemplate
{
    public static class Debug
    {
        public static void LogFormat(string format, params object[] args)
        {
            UnityEngine.Debug.LogFormat(format, args);
        }
    }
}
