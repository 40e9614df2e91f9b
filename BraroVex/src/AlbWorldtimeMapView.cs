/*
 * A Xamarin.Forms view that keeps world-time map state in bindable properties registered
 * OneWayToSource and turns commands such as MoveTo, CancelSelection and SetVerticalCenterOffset
 * into internal events for whoever subscribes. Traffic in the other direction goes through the
 * internal On... methods, which re-raise map starts, city taps, focus loss, drags and scale
 * gestures as the public events. The expected order is StartMapView, which raises OnInitializeMap,
 * then OnMapStarted, which sets IsMapStarted. StopMapView, also reached through Dispose, raises
 * OnFinalizeMap and clears that flag. A command with no subscriber is dropped without any error.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace BraroVex
{
	/// <summary>
	/// ワールドタイム用の地図ビューです
	/// </summary>
	public class AlbWorldtimeMapView : View, IWorldtimeMapView
	{
		//inner types : 
		internal delegate void BackToSelectedCityHandler();
		internal delegate void OnApplyVerticalOffsetHandler();
		internal delegate void OnCancelSelectionHandler();
		internal delegate void OnFinalizeMapHandler();
		internal delegate void OnInitializeMapHandler(List<DordarioWorldtimeMapView.CityInfo> cities);
		internal delegate void OnMoveToHandler(double latitude, double longitude, float verticalOffset, bool animate, long duration, int timezone);
		internal delegate Task<string> CreateCacheImageHandler(string filename);

		//constants & statics :
		public static readonly BindableProperty ViewParamsProperty = BindableProperty.Create(
			"ViewParams", typeof(DordarioWorldtimeMapView.ViewParams), typeof(DordarioWorldtimeMapView), null, BindingMode.OneWayToSource);

		public static readonly BindableProperty SelectedCityNoProperty = BindableProperty.Create(
			"SelectedCityNo", typeof(int), typeof(DordarioWorldtimeMapView), -1, BindingMode.OneWayToSource);

		public static readonly BindableProperty MapScaleProperty = BindableProperty.Create(
			"MapScale", typeof(float), typeof(DordarioWorldtimeMapView), 1.0f, BindingMode.OneWayToSource);

		public static readonly BindableProperty OtherCitiesVisibleProperty = BindableProperty.Create(
			"OtherCitiesVisible", typeof(bool), typeof(DordarioWorldtimeMapView), true, BindingMode.OneWayToSource);

		public static readonly BindableProperty IsMapEnabledProperty = BindableProperty.Create(
			"IsMapEnabled", typeof(bool), typeof(DordarioWorldtimeMapView), true, BindingMode.OneWayToSource);

		public static readonly BindableProperty LogoPositionProperty = BindableProperty.Create(
			"LogoPosition", typeof(Point), typeof(AlbWorldtimeMapView), Point.Zero, BindingMode.OneWayToSource);
		
		//events : 
		public event OnMapStartedHandler MapStarted;
		public event OnCityClickedHandler CityClicked;
		public event OnCityFocusLostHandler CityFocusLost;
		public event OnMapDraggedHandler MapDragged;
		public event OnMapScaledHandler MapScaled;
		internal event OnInitializeMapHandler OnInitializeMap;
		internal event OnFinalizeMapHandler OnFinalizeMap;
		internal event BackToSelectedCityHandler BackToSelectedCity;
		internal event OnMoveToHandler OnMoveTo;
		internal event OnCancelSelectionHandler OnCancelSelection;
		internal event OnApplyVerticalOffsetHandler OnApplyVerticalOffset;
		internal event CreateCacheImageHandler OnCreateCacheImage;

		/// <summary>
		/// IsMapStarted is set before MapStarted is raised, so handlers that read it already see
		/// true.
		/// </summary>
		internal void OnMapStarted()
		{
			IsMapStarted = true;
			if (MapStarted != null)
			{
				MapStarted();
			}
		}
		internal void OnCityClicked(int cityNo)
		{
			if (CityClicked != null)
			{
				CityClicked(cityNo);
			}
		}
		internal void OnCityFocusLost()
		{
			if (CityFocusLost != null)
			{
				CityFocusLost();
			}
		}
		internal void OnMapDragged(GestureStatus status)
		{
			if (MapDragged != null)
			{
				MapDragged(status);
			}
		}
		internal void OnMapScaled(GestureStatus status, float scale)
		{
			if (MapScaled != null)
			{
				MapScaled(status, scale);
			}
		}

		//properties :
		private Rectangle ViewRect { set { _viewRect = value; } }
		public string ApiKey { get; private set; }
		public bool IsMapStarted { get; private set; }
		private Point SelectedCityCoord { set { _selectedCityCoord = value; } }
		/// <summary>
		/// Written only through SetLastMovedCoord, so only internal code can change it.
		/// </summary>
		public Point LastMovedCoord { get; private set; }
		internal void SetSelectedCityCoord(Point coord)
		{
			SelectedCityCoord = coord;
		}
		internal void SetLastMovedCoord(Point coord)
		{
			LastMovedCoord = coord;
		}

		public DordarioWorldtimeMapView.ViewParams MapViewParams
		{
			get { return (DordarioWorldtimeMapView.ViewParams)GetValue(ViewParamsProperty); }

			set
			{
				// A marker size is replaced only together with its missing image. For example, a
				// caller-supplied MarkerImage keeps the caller's MarkerSize, while a null or empty
				// one becomes "alb_map_mark" at 24. The passed object itself is modified, and its
				// VerticalCenterOffset is copied out before the value is stored.
				if (value.SelectedMarkerImage == null || String.IsNullOrEmpty(value.SelectedMarkerImage.ToString()))
				{
					value.SelectedMarkerImage = "alb_map_select";
					value.SelectedMarkerSize = 50.0f;
				}

				if (value.MarkerImage == null || String.IsNullOrEmpty(value.MarkerImage.ToString()))
				{
					value.MarkerImage = "alb_map_mark";
					value.MarkerSize = 24.0f;
				}
				VerticalCenterOffset = value.VerticalCenterOffset;
				SetValue(ViewParamsProperty, value);
			}
		}

		public int SelectedCityNo
		{
			get { return (int)GetValue(SelectedCityNoProperty); }

			set
			{
				// Every assignment hides the other cities and sets the highlight flag, even when
				// the number is unchanged. Setting the current number again does not write it,
				// because an equal SetValue raises no property change. BackToSelectedCity is
				// raised instead so subscribers can return to that city.
				OtherCitiesVisible = false;
				IsTimezoneHighlight = true;
				if (value != SelectedCityNo)
				{
					SetValue(SelectedCityNoProperty, value);
				}
				else if (BackToSelectedCity != null)
				{
					BackToSelectedCity();
				}
			}
		}
		public float MapScale
		{
			get { return (float)GetValue(MapScaleProperty); }
			set
			{
				float mapScaleMax = DordarioWorldtimeMapView.MAX_MAP_SCALE;
				float mapScaleMin = DordarioWorldtimeMapView.MIN_MAP_SCALE;
				// Clamps before storing, so a value below MIN_MAP_SCALE is stored as MIN_MAP_SCALE
				// and one above MAX_MAP_SCALE as MAX_MAP_SCALE.
				float limitedValue = Math.Min(mapScaleMax, Math.Max(mapScaleMin, value));
				SetValue(MapScaleProperty, limitedValue);
			}
		}
		public int VisibleCityGroup
		{
			get 
			{
				int index;
				// Returns index - 1 for the first threshold, from index 1 upward, that MapScale is
				// below. With three thresholds, a scale under VisibleCityScales[1] gives 0, a
				// scale from [1] up to just under [2] gives 1, and a scale at or above [2] leaves
				// the loop and also gives 1. An array of length 1 or less always gives 1.
				for (index = 1; index < DordarioWorldtimeMapView.VisibleCityScales.Length; ++index)
				{
					if (MapScale < DordarioWorldtimeMapView.VisibleCityScales[index])
					{
						return index - 1;
					}
				}
				return 1;
			}
		}
		public bool OtherCitiesVisible
		{
			get { return (bool)GetValue(OtherCitiesVisibleProperty); }
			set
			{
				SetValue(OtherCitiesVisibleProperty, value);
			}
		}

		public bool IsTimezoneHighlight
		{
			set {/* 未実装なので何もしない*/ }
		}

		public bool IsMapEnabled {
			get {
				return (bool)GetValue(IsMapEnabledProperty);
			}
		}

		public Point LogoPosition
		{
			get { return (Point)GetValue(LogoPositionProperty); }
			set
			{
				SetValue(LogoPositionProperty, value);
			}
		}

		/// <summary>
		/// Changed from two places: the MapViewParams setter and SetVerticalCenterOffset.
		/// </summary>
		public float VerticalCenterOffset { get; private set; }

		//lifecycle :
		public AlbWorldtimeMapView(Rectangle rect, string apiKey = null)
		{

			// The params are assigned through the property setter, so the fresh object receives
			// the default marker images and sizes.
			ViewRect = rect;
			ApiKey = apiKey;
			MapViewParams = new DordarioWorldtimeMapView.ViewParams();

		}

		//misc : 
		public void CancelSelection()
		{
			if (OnCancelSelection != null)
			{
				OnCancelSelection();
			}
		}
		public Task<string> CreateShadowImageAsync(string filename)
		{
			// With no subscriber this returns null rather than a Task, so a caller that awaits it
			// must check for null first.
			return (OnCreateCacheImage != null) ? OnCreateCacheImage(filename) : null;
		}

		public void Dispose()
		{
			StopMapView();
		}

		/// <summary>
		/// The timezone defaults to int.MinValue and is passed on unchanged, so subscribers receive
		/// that value when no timezone is given.
		/// </summary>
		public void MoveTo(double latitude, double longitude, float verticalOffset, bool animate = false, long duration = 0, int timezone = int.MinValue)
		{
			if (OnMoveTo != null)
			{
				OnMoveTo(latitude, longitude, verticalOffset, animate, duration, timezone);
			}
		}

		public void SetTimezoneHighlight(bool highlight)
		{
			// no statement
		}
		public void SetVerticalCenterOffset(float offset, bool applyImmediate = false)
		{
			// The offset is always stored, but it is pushed to subscribers only when
			// applyImmediate is true. Otherwise it waits for whoever reads VerticalCenterOffset
			// later.
			VerticalCenterOffset = offset;
			if (applyImmediate)
			{
				if (OnApplyVerticalOffset != null)
				{
					OnApplyVerticalOffset();
				}
			}
		}
		public void StartMapView(List<DordarioWorldtimeMapView.CityInfo> cities)
		{
			// Makes sure params with the default markers exist before the city list goes to
			// OnInitializeMap.
			if (MapViewParams == null)
			{
				MapViewParams = new DordarioWorldtimeMapView.ViewParams();
			}

			if (OnInitializeMap != null)
			{
				OnInitializeMap(cities);
			}
		}

		public void StopMapView()
		{
			if (OnFinalizeMap != null)
			{
				OnFinalizeMap();
			}
			// The flag is cleared even when no finalize handler is subscribed.
			IsMapStarted = false;
		}

		#region fields
		// field:
		private Rectangle _viewRect;
		private Point _selectedCityCoord;

		#endregion
	}
}
