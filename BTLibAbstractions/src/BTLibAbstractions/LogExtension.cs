using System.Runtime.CompilerServices;

namespace BTLibAbstractions
{
    /// <summary>
    /// Log lines tagged with the sender's class and the calling method. A string passed as the
    /// sender is used as the tag itself. The lines go to the debug output, so they do not mix with
    /// the app's own console.
    /// </summary>
    public static class LogExtension
    {
        public static void Log(this object sender, string message = null, [CallerMemberName] string method = null)
        {
            System.Diagnostics.Debug.WriteLine(string.Format("[{0}] {1}: {2}", tagOf(sender), method, message));
        }

        /// <summary>
        /// Records that the method was called, with an optional text beside it.
        /// </summary>
        public static void LogMethodCall(this object sender, string message = null, [CallerMemberName] string method = null)
        {
            System.Diagnostics.Debug.WriteLine(string.Format("[{0}] {1}() {2}", tagOf(sender), method, message));
        }

        private static string tagOf(object sender)
        {
            return sender as string ?? sender?.GetType().Name;
        }
    }
}
