/*
 * Tests for the bound world-map view. One test runs the view's setup, city, scale and destroy
 * calls in a row and only checks that nothing throws. The other two use a subclass that records
 * every listener the view passes to its Java setters. Those records show three things: the first
 * C# handler registers one listener, and Java callbacks on it reach the handlers with the view as
 * sender. Tapped and Dragged share one gesture listener. Removing the last handler makes the view
 * pass null to the setter.
 */
using System;
using System.Collections.Generic;
using Com.Dordario.Casiomap;
using Xunit;

namespace MELBEVAN.Tests.Amap
{
	public class WorldMapViewTests
	{
		// Records the listeners the bound view hands to Java (setOn*Listener).
		class RecordingMapView : WorldMapView
		{
			/// <summary>
			/// Each call to the overridden setters is appended here, null included, so a list's
			/// count is the number of times the view set or cleared its listener.
			/// </summary>
			public readonly List<object> CancelListeners = new List<object>(), GestureListeners = new List<object>();

			public RecordingMapView() : base(new Android.App.Activity()) { }

			public override void SetOnMapCancelListener(IOnMapCancelListener p0) => CancelListeners.Add(p0);

			public override void SetOnMapGestureEventListener(IOnMapGestureEventListener p0) => GestureListeners.Add(p0);
		}

		[Fact]
		public void MapViewIsSetUpAndStartedWithTheCitiesAsTheRendererDoes()
		{
			var view = new WorldMapView(new Android.App.Activity());
			var cities = new List<CityInfo> {
				new CityInfo(1, System.Text.Encoding.UTF8.GetBytes("TOKYO"), 9, new CityInfo.LatLng(35.68, 139.77), 0),
				new CityInfo(2, System.Text.Encoding.UTF8.GetBytes("PARIS"), 1, new CityInfo.LatLng(48.86, 2.35), 1),
			};

			// Record.Exception catches whatever the first failing call throws, so Assert.Null
			// reports that exception instead of the test stopping midway.
			var error = Record.Exception(() => {
				// Markers go in before StartMapView, and DestroyMapView comes last.
				view.SetMarker(null, 0);
				view.SetSelectedMarker(null, 0);
				view.SetUnfocusedCityMarker(null, 0);
				view.StartMapView(cities);
				view.SelectCity(1, 60f);
				view.SetCityVisible(false);
				view.MapScale = 2f;
				view.DestroyMapView();
			});

			Assert.Null(error);
		}

		[Fact]
		public void MapCancelEventRegistersOneJavaListenerAndClearsItWithTheLastHandler()
		{
			var view = new RecordingMapView();
			var senders = new List<object>();
			EventHandler handler = (s, e) => senders.Add(s);

			view.MapCancel += handler;
			// Assert.Single fails if subscribing registered no listener or several; the recorded
			// one is what Java would call.
			var listener = Assert.IsAssignableFrom<WorldMapView.IOnMapCancelListener>(Assert.Single(view.CancelListeners));
			// Calling the listener as Java would must reach the handler with the view, not the
			// listener, as sender.
			listener.OnMapCancel();
			Assert.Same(view, Assert.Single(senders));

			// Removing the only handler makes a second setter call with null, so the list grows to
			// two entries instead of shrinking.
			view.MapCancel -= handler;
			Assert.Equal(2, view.CancelListeners.Count);
			Assert.Null(view.CancelListeners[1]);
		}

		[Fact]
		public void GestureEventsShareOneListenerUntilAllHandlersAreRemoved()
		{
			var view = new RecordingMapView();
			CityInfo tapped = null;
			EventHandler<WorldMapView.TappedEventArgs> onTap = (s, e) => tapped = e.P0;
			EventHandler<WorldMapView.DraggedEventArgs> onDrag = (s, e) => { };

			view.Tapped += onTap;
			view.Dragged += onDrag;
			// After two subscriptions there is still a single entry, so the second event reused
			// the first event's listener.
			var listener = Assert.IsAssignableFrom<WorldMapView.IOnMapGestureEventListener>(Assert.Single(view.GestureListeners));
			var city = new CityInfo(3, new byte[0], 0, new CityInfo.LatLng(0, 0), 0);
			// The tapped city reaches the handler unchanged as e.P0, the same instance.
			listener.OnTapped(city);
			Assert.Same(city, tapped);

			// Dragged still has a handler, so the shared listener must stay set.
			view.Tapped -= onTap;
			Assert.Single(view.GestureListeners);
			view.Dragged -= onDrag;
			// Index 1 exists only because removing the last handler added the null entry.
			Assert.Null(view.GestureListeners[1]);
		}
	}
}
