/*
 * Exposes an ILog implementation to Xamarin.Forms shared code through the assembly-level
 * Dependency registration, forwarding each debug, warning and error call to the Android Log
 * helper's Xamarin-specific methods.
 */
using Xamarin.Forms;
using SyraZo.Native;

using Com.Dordario.Syrazo.Util;

[assembly: Xamarin.Forms.Dependency(typeof(SyraZo.Droid.AndroidLog))]
namespace SyraZo.Droid
{
    using Log = Com.Dordario.Syrazo.Util.Log;
    public class Constants
    {
        public const string TAG = "SyraZo";
    }

    public class AndroidLog : ILog
    {
        public void Debug(string tag, string message)
        {
            // Tag and message are passed through unchanged; no filtering or formatting happens
            // here.
            Log.DebugForXamarin(tag, message);
        }

        public void Warn(string tag, string message)
        {
            Log.WarnForXamarin(tag, message);
        }

        public void Error(string tag, string message)
        {
            var context = Forms.Context;
            Log.ErrorForXamarin(tag, message);
        }
    }

}
