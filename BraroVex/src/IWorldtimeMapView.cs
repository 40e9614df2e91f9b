/*
 * Declares the delegates behind the map events, plus an interface that combines IDisposable and
 * shadow-image creation with map control. Several properties are write-only, so callers can set
 * selection, scale, visibility and highlight but cannot read them back through this interface.
 * StartMapView and StopMapView bracket a session, and IsMapStarted tracks it.
 */
using System;

using Xamarin.Forms;


namespace BraroVex
{
    public delegate void OnMapStartedHandler();
    public delegate void OnCityClickedHandler(int cityNo);
    public delegate void OnCityFocusLostHandler();
    public delegate void OnMapDraggedHandler(GestureStatus status);
    public delegate void OnMapScaledHandler(GestureStatus status, float scale);

	/// <summary>
	/// 地図を見せるのでマップビューと呼んでます
	/// </summary>
    public interface IWorldtimeMapView : IDisposable, IDordarioShadowableView
    {
        event OnMapStartedHandler MapStarted;
        event OnCityClickedHandler CityClicked;
        event OnCityFocusLostHandler CityFocusLost;
        event OnMapDraggedHandler MapDragged;
        event OnMapScaledHandler MapScaled;
        bool IsMapStarted { get; }
        Point LastMovedCoord { get; }
 
        DordarioWorldtimeMapView.ViewParams MapViewParams { set; get; }


        int SelectedCityNo { set; }
        float MapScale { set; }
        bool OtherCitiesVisible { set; }
        bool IsTimezoneHighlight { set; }

		void SetTimezoneHighlight(bool highlight);

        float VerticalCenterOffset { get; }
        void SetVerticalCenterOffset(float offset, bool applyImmediate = false);

        /// <summary>
        /// The city list is supplied when the map starts. StopMapView ends the session, and
        /// IsMapStarted reports whether one is running.
        /// </summary>
        void StartMapView(System.Collections.Generic.List<DordarioWorldtimeMapView.CityInfo> cities);
        void StopMapView();

        void CancelSelection();

        /// <summary>
        /// Only the coordinates and the vertical offset are required. The timezone defaults to
        /// int.MinValue when the caller gives none.
        /// </summary>
        void MoveTo(double latitude, double longitude, float verticalOffset, bool animate = false, long duration = 0, int timezone = int.MinValue);
    }
}
