// Stand-in for the stopwatch-graph Java library's com.dordario.casiostopwatchgraph.DordarioStopwatchGraphData (its
// binding is missing): the data a stopwatch graph shows (target time, distance, split times) and the graph's
// DisplayType values. The values are kept on the managed side.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Dordario.Casiostopwatchgraph
{
  [Register("com/dordario/casiostopwatchgraph/DordarioStopwatchGraphData", DoNotGenerateAcw = true)]
  public class DordarioStopwatchGraphData : Java.Lang.Object
  {
    readonly List<long> splitTimes = new List<long>();

    public DordarioStopwatchGraphData() { }

    protected DordarioStopwatchGraphData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public long TargetTime { get; set; }

    public long Distance { get; private set; }

    public IList<long> SplitTimes => splitTimes;

    public void SetDistance(long distance) { Distance = distance; }

    public void AddSplitTime(long splitTime) { splitTimes.Add(splitTime); }

    [Register("com/dordario/casiostopwatchgraph/DordarioStopwatchGraphData$DisplayType", DoNotGenerateAcw = true)]
    public sealed class DisplayType : Java.Lang.Enum
    {
      public static DisplayType Off { get; } = new DisplayType();
      public static DisplayType TargetTime { get; } = new DisplayType();
      public static DisplayType FastestLap { get; } = new DisplayType();

      DisplayType() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }

      internal DisplayType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
  }
}
