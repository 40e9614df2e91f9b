// Stand-in for the Java event-logger library's com.dordario.eventlogger.DordarioEventLog, whose binding is missing
// from Com.Dordario.Eventlogger: the log entry that the bound TelmeTec listeners and addLogEvent pass around.
using System;
using Android.Runtime;

namespace Com.Dordario.Eventlogger
{
  [Register("com/dordario/eventlogger/DordarioEventLog", DoNotGenerateAcw = true)]
  public class DordarioEventLog : Java.Lang.Object
  {
    protected DordarioEventLog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }
}
