/*
 * Static logging facade that resolves the platform ILog once, in a static instance, through
 * DependencyService and forwards each tagged message to it.
 */
using SyraZo.Native;
using Xamarin.Forms;

namespace SyraZo
{
    /// <summary>
    /// Log class.
    /// </summary>
    public class Log
    {
        public static void Debug(string tag, string message, params object[] args)
        {
            // A call with no extra arguments passes an empty array, not null, so the message still
            // goes through string.Format and literal braces must be doubled.
            string str = (args == null) ? message : string.Format(message, args);
            sInstance.mLog.Debug(tag, str);
        }

        public static void Warn(string tag, string message, params object[] args)
        {
            string str = (args == null) ? message : string.Format(message, args);
            sInstance.mLog.Warn(tag, str);
        }

        public static void Error(string tag, string message, params object[] args)
        {
            string str = (args == null) ? message : string.Format(message, args);
            sInstance.mLog.Error(tag, str);
        }

        // Singleton, need to hide constructor
        private Log()
        {
            mLog = DependencyService.Get<ILog>(DependencyFetchTarget.GlobalInstance);
        }

        private readonly ILog mLog;

        private static Log sInstance = new Log();
    }
}
