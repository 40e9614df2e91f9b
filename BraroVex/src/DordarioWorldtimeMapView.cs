/*
 * A front end for a world-time map. It keeps display parameters, the selected city, the scale and
 * highlight flags as bindable properties, and it turns public calls into internal events that a
 * handler elsewhere in the assembly subscribes to. Control flows outward: StartMapView raises
 * OnInitializeMap with the city list, MoveTo raises OnMoveTo, and so on, with each call doing
 * nothing when no handler is attached. The handler reports back through the internal OnMapStarted,
 * OnCityClicked and related methods, which update state such as IsMapStarted and raise the public
 * events. StopMapView, which Dispose also calls, finalizes the map and clears IsMapStarted.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace BraroVex
{
    public class DordarioWorldtimeMapView : View, IWorldtimeMapView, IDisposable, IDordarioShadowableView, IControlProperty
    {
        private Rectangle mViewRect;
        /// <summary>
        /// Set-only. The constructor is the only place shown that writes it.
        /// </summary>
        private Rectangle ViewRect { set { mViewRect = value; } }

        public static readonly float[] VisibleCityScales = {
            -1f, 0, 1.5f, 2, 3, 5, 10, 15, 18, 25, 28, 30, float.MaxValue
        };


        /// <summary>
        /// A static instance with public setters, so a change made through any reference is seen
        /// everywhere. CityNo 65535 is 10000 or above, so IsWorldtimeCity returns false, and it
        /// lies outside 9000–9999, so IsVirtualCity returns false too.
        /// </summary>
        public static CityInfo UnknownCityInfo = new CityInfo
        {
            CityNo = 65535,
            CityName = "",
            Latitude = 50,
            Longitude = -11,
            Timezone = 0,
            Group = 1
        };
        
        // 北上限 (75deg)
        public static readonly int NORTH_LIMIT_DEG = 75;
        /// <summary>
        /// Must stay declared above NORTH_LIMIT_RAD. Static fields initialize in text order, so if
        /// it were moved below, NORTH_LIMIT_RAD would be computed as 75 * 0 = 0. In the current
        /// order it is about 1.309.
        /// </summary>
        private static readonly double DEG2RAD = (Math.PI / 180.0);
        public static readonly double NORTH_LIMIT_RAD = NORTH_LIMIT_DEG * DEG2RAD;

        public static readonly int MAP_VERT_MARGIN = 0;

        /// <summary>
        /// The MapScale setter clamps to these two bounds.
        /// </summary>
        public static readonly float MAX_MAP_SCALE =
            (float)DordarioWorldtimeMapScaleExt.ScaleValue(DordarioWorldtimeMapScaleType.Max);
        public static readonly float MIN_MAP_SCALE =
            (float)DordarioWorldtimeMapScaleExt.ScaleValue(DordarioWorldtimeMapScaleType.Min);


        public static readonly BindableProperty ViewParamsProperty =
            BindableProperty.Create(
                propertyName: "ViewParams",
                returnType: typeof(ViewParams),
                declaringType: typeof(DordarioWorldtimeMapView),
                defaultValue: null,
                defaultBindingMode: BindingMode.OneWay
            );

		public static readonly BindableProperty SelectedCityNoProperty =
			BindableProperty.Create(
				propertyName: "SelectedCityNo",
				returnType: typeof(int),
				declaringType: typeof(DordarioWorldtimeMapView),
				defaultValue: -1,
				defaultBindingMode: BindingMode.OneWay
			);

		/// <summary>
		/// The default 1f is not passed through the MapScale setter, so it is not clamped.
		/// </summary>
		public static readonly BindableProperty MapScaleProperty =
			BindableProperty.Create(
				propertyName: "MapScale",
				returnType: typeof(float),
				declaringType: typeof(DordarioWorldtimeMapView),
				defaultValue: 1f,
				defaultBindingMode: BindingMode.OneWay
			);

		public static readonly BindableProperty OtherCitiesVisibleProperty =
			BindableProperty.Create(
				propertyName: "OtherCitiesVisible",
				returnType: typeof(bool),
				declaringType: typeof(DordarioWorldtimeMapView),
                defaultValue: true,
                defaultBindingMode: BindingMode.OneWay
            );

		public static readonly BindableProperty IsTimezoneHighlightProperty =
		    BindableProperty.Create(
			    propertyName: "IsTimezoneHighlight",
			    returnType: typeof(bool),
			    declaringType: typeof(DordarioWorldtimeMapView),
			    defaultValue: true,
                defaultBindingMode: BindingMode.OneWay);
        

        /// <summary>
        /// An inclusive range: 9000 and 9999 both count as virtual, while 8999 and 10000 do not.
        /// </summary>
        public static readonly int VirtualCityStartNo = 9000;
        public static readonly int VirtualCityEndNo   = 9999;

        public static readonly string ThemeKey = "DordarioWorldtimeView";

        /// <summary>
        /// A plain class, not a bindable object. Changing a property on an instance that is already
        /// assigned raises no ViewParamsProperty change, and VerticalCenterOffset is copied into
        /// the view only when an instance is assigned.
        /// </summary>
        public class ViewParams
        {
            public Color BackgroundColor { get; set; } = Color.Black;

            public Color DotSeaColor { get; set; } = Color.Black;
            public Color DotGroundColor { get; set; } = new Color(0.34117648005485535, 0.3921568691730499, 0.4627451002597809);
            public Color DotTzColor { get; set; } = new Color(0.0, 0.5490196347236633, 0.8313725590705872);
            /// <summary>
            /// Color, dot size, inner side, tap area and unfocused name margin have only private
            /// backing fields and no setters, so they keep these defaults.
            /// </summary>
            public Color DotCityColor { get { return mDotCityColor; } }

            private Color mDotCityColor = Xamarin.Forms.Color.White;
            private float mDotSize = 3f;
            public float DotSize { get { return mDotSize; } }
            private float mDotInnerSide = 2f;
            public float DotInnerSide { get { return mDotInnerSide; } }

            private float mTapArea = 44f;
            public float TapArea { get { return mTapArea; } }

            public float VerticalCenterOffset { get; set; }

            /// <summary>
            /// The string converts implicitly to a file ImageSource. The selected marker below
            /// works the same way.
            /// </summary>
            public ImageSource MarkerImage { get; set; } = "cmn_figure_map_mark";
            public float MarkerSize { get; set; } = 24f;
            public Color CityNameColor { get; set; } = Xamarin.Forms.Color.White;
            public Color UnfocusedCityNameColor { get; set; } = Color.White;
            public string CityNameTypeface { get; set; } = DordarioLabel.ROBOTO_REGULAR;
            public float CityNameTextSize { get; set; } = 14;
            public float CityNameMargin { get; set; } = 17f;

            public ImageSource SelectedMarkerImage { get; set; } = "cmn_figure_map_select";
            public float SelectedMarkerSize { get; set; } = 72f;
            public string SelectedCityNameTypeface { get; set; } = DordarioLabel.ROBOTO_REGULAR;
            public float SelectedCityNameTextSize { get; set; } = 15;
            public float SelectedCityNameMargin { get; set; } = 18f;

            private float mUnfocusedCityNameMargin = 7.5f;
            public float UnfocusedCityNameMargin { get { return mUnfocusedCityNameMargin; } }
            public Color UnfocusedMarkerColor { get; set; } = Color.White;

            public CityNameBaseType CityNameBaseType { get; set; }
            public Color SelectedCityNameBaseColor { get; set; } = Color.Transparent;
            public Color SelectedCityNameBaseBorderColor { get; set; } = Color.Transparent;
            public Color UnfocusedCityNameBaseColor { get; set; } = Color.Transparent;
            public Color UnfocusedCityNameBaseBorderColor { get; set; } = Color.Transparent;
        }

        public enum CityNameBaseType
        {
            None,
            Rhombus,
            RoundRect
        }

        public class CityInfo
        {
            public int CityNo { get; set; }
            public string CityName { get; set; }
            public int Timezone { get; set; }
            public double Latitude { get; set; }
            public double Longitude { get; set; }
            public int Group { get; set; }
        }

        public static bool IsVirtualCity(int cityNo) {
            return ((cityNo >= VirtualCityStartNo) && (cityNo <= VirtualCityEndNo));
        }

        /// <summary>
        /// Accepts numbers below 10000 that are outside the virtual range. For example, 8999 gives
        /// true, 9500 gives false and 10000 gives false.
        /// </summary>
        public static bool IsWorldtimeCity(int cityNo) {
            return ((cityNo < 10000) && !IsVirtualCity(cityNo));
        }

        internal delegate void OnInitializeMapHandler(List<CityInfo> cities);
        internal delegate void OnFinalizeMapHandler();
        internal delegate void BackToSelectedCityHandler();
        internal delegate void OnMoveToHandler(double latitude, double longitude, float verticalOffset, bool animate, long duration, int timezone);
        internal delegate void OnCancelSelectionHandler();
        internal delegate void OnApplyVerticalOffsetHandler();
        /// <summary>
        /// Returns a task, unlike the other handlers. With several subscribers, only the last one's
        /// task is returned.
        /// </summary>
        internal delegate Task<string> CreateCacheImageHandler(string filename);
        internal delegate void OnHighlightTimezoneHandler(int timezone);
        internal delegate void OnSetTimezoneHighlightHandler(bool highlight);

        #region Event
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
        internal event OnHighlightTimezoneHandler OnHighlightTimezone;
        internal event OnSetTimezoneHighlightHandler OnSetTimezoneHighlight;
        #endregion

        /// <summary>
        /// Set to true only by OnMapStarted and set back to false only by StopMapView.
        /// </summary>
        public bool IsMapStarted { get; private set; } = false;

        /// <summary>
        /// The setter ignores its value. It exists to satisfy IControlProperty.
        /// </summary>
        public Color ColorFilter { set { } }
        private Point mSelectedCityCoord = new Point(-1, -1);
        internal void SetSelectedCityCoord(Point coord) { mSelectedCityCoord = coord; }

        /// <summary>
        /// Stays at (-1, -1) until SetLastMovedCoord is called.
        /// </summary>
        private Point mLastMovedCoord = new Point(-1, -1); 
        public Point LastMovedCoord { get { return mLastMovedCoord; } }
        internal void SetLastMovedCoord(Point coord) { mLastMovedCoord = coord; }

        public DordarioWorldtimeMapView(Rectangle rect)
        {
            // The fresh ViewParams goes through the MapViewParams setter, which copies its
            // VerticalCenterOffset, 0 by default, into the view.
            ViewRect = rect;
            MapViewParams = new ViewParams();
        }

        public ViewParams MapViewParams
        {
            get
            {
                return (ViewParams)GetValue(ViewParamsProperty);
            }
            set
            {
                // value is dereferenced before it is stored, so assigning null throws and leaves
                // the previous parameters in place.
                VerticalCenterOffset = value.VerticalCenterOffset;
                SetValue(ViewParamsProperty, value);
            }
        }

        public int SelectedCityNo
        {
            get
            {
                return (int)GetValue(SelectedCityNoProperty);
            }
            set
            {
                // Runs on every assignment, including one that repeats the current number: other
                // cities are hidden and timezone highlight is turned back on.
                OtherCitiesVisible = false;
                IsTimezoneHighlight = true;

                // A new number updates the property. Re-assigning the current one raises
                // BackToSelectedCity instead. For example, with 5 selected, setting 5 raises the
                // event, while setting 7 changes the property.
                if (value != SelectedCityNo) {
                    SetValue(SelectedCityNoProperty, value);
                }
                else {
                    BackToSelectedCity?.Invoke();
                }
            }
        }

        public float MapScale
        {
            get
            {
                return (float)GetValue(MapScaleProperty);
            }
            set
            {
                // Clamps to [MIN_MAP_SCALE, MAX_MAP_SCALE]. A value above the maximum is stored as
                // the maximum, and one below the minimum as the minimum.
                var adjustedScale = Math.Min(MAX_MAP_SCALE, Math.Max(MIN_MAP_SCALE, value));
                SetValue(MapScaleProperty, adjustedScale);
            }
        }

        public bool OtherCitiesVisible
        {
            get
            {
                return (bool)GetValue(OtherCitiesVisibleProperty);
            }
            set
            {
                SetValue(OtherCitiesVisibleProperty, value);
            }
        }

        public bool IsTimezoneHighlight
        {
            get
            {
                return (bool)GetValue(IsTimezoneHighlightProperty);
            }
            set
            {
                SetValue(IsTimezoneHighlightProperty, value);
            }
        }

        /// <summary>
        /// Only raises the event. It does not change the IsTimezoneHighlight property.
        /// </summary>
        public void SetTimezoneHighlight(bool highlight) {
            OnSetTimezoneHighlight?.Invoke(highlight);
        }

        public float VerticalCenterOffset { get; private set; }
        /// <summary>
        /// Without applyImmediate, only the stored value changes and no event is raised.
        /// </summary>
        public void SetVerticalCenterOffset(float offset, bool applyImmediate = false)
        {
            VerticalCenterOffset = offset;
            if (applyImmediate) {
                OnApplyVerticalOffset?.Invoke();
            }
        }

        public void StartMapView(List<CityInfo> cities)
        {
            // Makes sure parameters exist before the handler initializes the map. If no handler is
            // attached, nothing else happens and IsMapStarted stays false.
            if (MapViewParams == null) {
                MapViewParams = new ViewParams();
            }
            OnInitializeMap?.Invoke(cities);
        }

        public void StopMapView()
        {
            OnFinalizeMap?.Invoke();
            // Cleared after the finalize handler has run, so during finalization the handler still
            // sees IsMapStarted as true.
            IsMapStarted = false;
        }

        internal void OnMapStarted()
        {
            // Called by the handler once the map is ready. The state is updated before subscribers
            // to MapStarted are notified.
            IsMapStarted = true;
            MapStarted?.Invoke();
        }

        internal void OnCityClicked(int cityNo)
        {
            CityClicked?.Invoke(cityNo);
        }

        internal void OnCityFocusLost()
        {
            CityFocusLost?.Invoke();
        }

        internal void OnMapDragged(GestureStatus status)
        {
            MapDragged?.Invoke(status);
        }

        internal void OnMapScaled(GestureStatus status, float scale)
        {
            MapScaled?.Invoke(status, scale);
        }

        public void Dispose()
        {
            // Each call to Dispose raises OnFinalizeMap again. It then forces a full garbage
            // collection.
            StopMapView();
            GC.Collect();
        }

        

        #region Function

        public void CancelSelection()
        {
            OnCancelSelection?.Invoke();
        }

        public void MoveTo(double latitude, double longitude, float verticalOffset, bool animate = false, long duration = 0, int timezone = Int32.MinValue)
        {
            // All arguments are passed on unchanged. Callers that omit them get no animation, a
            // duration of 0 and a timezone of Int32.MinValue.
            OnMoveTo?.Invoke(latitude, longitude, verticalOffset, animate, duration, timezone);
        }

        public Task<string> CreateShadowImageAsync(string filename) {
            // Returns null when no handler is attached, and awaiting that result throws.
            return OnCreateCacheImage?.Invoke(filename);
        }

        #endregion
    }
}
