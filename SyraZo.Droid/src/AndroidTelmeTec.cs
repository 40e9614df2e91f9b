using System.Text;
using TelmeTec;
using Xamarin.Forms;

[assembly: Dependency(typeof(SyraZo.Droid.AndroidTelmeTec))]

namespace SyraZo.Droid
{
    /// <summary>
    /// Android side of the event log (TelmeTec.ITelmeTec). Each entry is written as one line to the library's log.
    /// The event-logger binding (006) can't take the entries: its DordarioEventLog has no managed constructor.
    /// </summary>
    public class AndroidTelmeTec : ITelmeTec
    {
        private const string LOG_TAG = "TelmeTec";

        public void AddEventLog(DordarioEventLog eventLog)
        {
            var line = new StringBuilder();
            line.Append(eventLog.Level).Append(' ').Append(eventLog.Source).Append(" -> ").Append(eventLog.Target);
            foreach (var info in eventLog.Info)
            {
                line.Append(' ').Append(info.Key).Append('=').Append(info.Value);
            }
            foreach (var watch in eventLog.Wathes)
            {
                line.Append(" watch=").Append(watch.Identifier).Append('/').Append(watch.ConnectionState);
            }
            Com.Dordario.Syrazo.Util.Log.DebugForXamarin(LOG_TAG, line.ToString());
        }
    }
}
