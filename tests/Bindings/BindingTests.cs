using System;
using Android.Content;
using Com.Dordario.Casiostopwatchgraph;
using Com.Dordario.Gshockplus2.Ext.Fish.Xamarin;
using Xunit;

namespace MELBEVAN.Tests.Bindings
{
  public class BindingTests
  {
    // The home Fish card asks the Fish library for its top fish point (014 AndroidFish.SendHomeMenuData):
    // the binding reaches the library's one instance and hands back a point to read.
    [Fact]
    public void FishLibraryAnswersHomeMenuDataThroughTheBinding()
    {
      var context = new Context();
      Assert.Same(WatchIFReceptor.Instance, WatchIFReceptor.Instance);

      WatchIFReceptor.Instance.ShowTideSetting(context, "DEMO_DEVICE_ID");
      WatchIFReceptor.TopFishPoint point = WatchIFReceptor.Instance.SendHomeMenuData(context, "DEMO_DEVICE_ID");

      Assert.Null(point.PortName);
      Assert.Null(point.Date);
    }

    class RecordingGraphView : DordarioStopwatchGraphView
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
      EventHandler<DordarioStopwatchGraphView.ScrollEventArgs> onScroll = (s, e) => { sender = s; scrolled = e.P0; };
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
