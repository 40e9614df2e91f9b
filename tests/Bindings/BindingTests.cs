using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Content;
using BraroVex.Droid;
using Com.Dordario.Casiostopwatchgraph;
using Xamarin.Forms;
using Xunit;
using GraphElement = BraroVex.DordarioStopwatchGraphView;
using BoundGraphView = Com.Dordario.Casiostopwatchgraph.DordarioStopwatchGraphView;

namespace MELBEVAN.Tests.Bindings
{
  public class BindingTests
  {
    // The stopwatch page's graph as BraroVex.Droid's renderer builds it: the bound stopwatch-graph library gets the element's
    // data, and the display type follows the target time (none shows Off, one shows TargetTime).
    [Fact]
    public async Task StopwatchGraphRendererHandsTheDataToTheBoundGraph()
    {
      DordarioStopwatchGraphViewRenderer renderer = null;
      GraphElement element = null;
      await MELBEVAN.Tests.BraroVex.MainThread.Run(() =>
      {
        Forms.Init(Android.App.Application.Context, null);
        renderer = new DordarioStopwatchGraphViewRenderer();
        element = new GraphElement { Data = new GraphElement.StopwatchGraphData { Distance = 400, SplitTimeList = new List<long> { 61000, 125000 } } };
        renderer.SetElement(element);
      });
      var graph = Assert.IsType<DordarioStopwatchGraphLayout>(renderer.Control);
      Assert.Equal(new long[] { 61000, 125000 }, graph.StopwatchData.SplitTimes);
      Assert.Equal(400, graph.StopwatchData.Distance);
      Assert.Same(DordarioStopwatchGraphData.DisplayType.Off, graph.DisplayType);

      await MELBEVAN.Tests.BraroVex.MainThread.Run(() => element.Data = new GraphElement.StopwatchGraphData { TargetTime = 90000, SplitTimeList = new List<long>() });
      Assert.Same(DordarioStopwatchGraphData.DisplayType.TargetTime, graph.DisplayType);
    }

    class RecordingGraphView : BoundGraphView
    {
      public RecordingGraphView(Context context) : base(context) { }
      public int Sets;
      public IDordarioStopwatchGraphViewListener Listener;
      public override void SetStopwatchGraphViewListener(IDordarioStopwatchGraphViewListener p0) { Sets++; Listener = p0; }
    }

    // Scroll and UpdateGraph share the view's one listener: it is set once, passes Java's calls to the
    // handlers with the view as sender, and is cleared only when the last handler of both events is gone.
    [Fact]
    public void GraphEventsShareOneListenerUntilTheLastHandlerLeaves()
    {
      var view = new RecordingGraphView(new Context());
      object sender = null;
      float scrolled = 0;
      EventHandler<BoundGraphView.ScrollEventArgs> onScroll = (s, e) => { sender = s; scrolled = e.P0; };
      EventHandler onUpdate = (s, e) => { };

      view.Scroll += onScroll;
      view.UpdateGraph += onUpdate;
      Assert.Equal(1, view.Sets);

      view.Listener.OnScroll(2.5f, true, false);
      Assert.Same(view, sender);
      Assert.Equal(2.5f, scrolled);

      view.Scroll -= onScroll;
      Assert.Equal(1, view.Sets);
      view.UpdateGraph -= onUpdate;
      Assert.Equal(2, view.Sets);
      Assert.Null(view.Listener);
    }
  }
}
