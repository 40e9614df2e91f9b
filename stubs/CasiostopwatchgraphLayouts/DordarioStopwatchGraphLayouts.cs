// Stand-in for the stopwatch-graph Java library's com.dordario.casiostopwatchgraph layouts (DordarioStopwatchGraphLayoutBase,
// DordarioStopwatchGraphLayout, DordarioStopwatchGraphListLayout), whose bindings are missing: a frame holding the
// bound DordarioStopwatchGraphView, keeping the data, display type and flags it is given and passing data and display
// type on to the graph view. Nothing is drawn or animated.
using System;
using Android.Content;
using Android.Runtime;
using Android.Widget;

namespace Com.Dordario.Casiostopwatchgraph
{
  [Register("com/dordario/casiostopwatchgraph/DordarioStopwatchGraphLayoutBase", DoNotGenerateAcw = true)]
  public abstract class DordarioStopwatchGraphLayoutBase : FrameLayout
  {
    DordarioStopwatchGraphData mStopwatchData;
    DordarioStopwatchGraphData.DisplayType mDisplayType = DordarioStopwatchGraphData.DisplayType.Off;

    protected DordarioStopwatchGraphLayoutBase(Context context) : base(context)
    {
      StopwatchGraphView = new DordarioStopwatchGraphView(context);
      AddView(StopwatchGraphView);
    }

    public DordarioStopwatchGraphView StopwatchGraphView { get; }

    public DordarioStopwatchGraphData StopwatchData
    {
      get => mStopwatchData;
      set { mStopwatchData = value; StopwatchGraphView.SetStopwatchData(value); }
    }

    public DordarioStopwatchGraphData.DisplayType DisplayType
    {
      get => mDisplayType;
      set { mDisplayType = value; StopwatchGraphView.SetDisplayType(value); }
    }

    public bool HasTargetTime => mStopwatchData != null && mStopwatchData.TargetTime > 0;

    public bool IsShowSplit { get; private set; }

    public void SetShowSplit(bool showSplit) { IsShowSplit = showSplit; }

    public bool IsLongDigitsEnabled { get; set; }
  }

  [Register("com/dordario/casiostopwatchgraph/DordarioStopwatchGraphLayout", DoNotGenerateAcw = true)]
  public class DordarioStopwatchGraphLayout : DordarioStopwatchGraphLayoutBase
  {
    public DordarioStopwatchGraphLayout(Context context) : base(context) { }

    public void StartAnimation() { StopwatchGraphView.ResetLapPointAnimation(); }
  }

  [Register("com/dordario/casiostopwatchgraph/DordarioStopwatchGraphListLayout", DoNotGenerateAcw = true)]
  public class DordarioStopwatchGraphListLayout : DordarioStopwatchGraphLayoutBase
  {
    public DordarioStopwatchGraphListLayout(Context context) : base(context) { }

    public IOnStopwatchListScrolledListener OnStopwatchListScrolledListener { get; private set; }

    public void SetOnStopwatchListScrolledListener(IOnStopwatchListScrolledListener listener) { OnStopwatchListScrolledListener = listener; }

    [Register("com/dordario/casiostopwatchgraph/DordarioStopwatchGraphListLayout$OnStopwatchListScrolledListener", "", "")]
    public interface IOnStopwatchListScrolledListener : IJavaObject, Java.Interop.IJavaPeerable
    {
      void OnListScrolled(bool scrollToUp);
    }
  }
}
