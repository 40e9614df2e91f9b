// Stand-in for the Com.Amap.Api.Maps Java library pieces that the bindings (Com.Amap, BraroVex.Droid) use but whose C# types are missing.
// Only the called members; no Java runs here.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Com.Amap.Api.Maps.Model;

namespace Com.Amap.Api.Maps
{
	// The map of a MapView: keeps the camera, markers, settings and event handlers the code sets, and raises
	// CameraChange/CameraChangeFinish when the camera is moved. No tiles are loaded and nothing is drawn.
	public partial class AMap : Java.Lang.Object
	{
		// The screen the Projection maps to, in pixels.
		internal const int ScreenWidth = 1080, ScreenHeight = 1920;

		readonly List<Com.Amap.Api.Maps.Model.Marker> markers = new List<Com.Amap.Api.Maps.Model.Marker>();
		CameraPosition camera = new CameraPosition(new LatLng(0, 0), 3f);
		VisibleRegion region;

		internal AMap() { SetRegion(new LatLngBounds(new LatLng(-60, -90), new LatLng(60, 90))); }
		protected AMap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public event EventHandler MapLoaded;
		public event EventHandler<CameraChangeEventArgs> CameraChange;
		public event EventHandler<CameraChangeFinishEventArgs> CameraChangeFinish;
		public event EventHandler<MarkerClickEventArgs> MarkerClick;
		public event EventHandler<MapTouchEventArgs> MapTouch;

		public virtual CameraPosition CameraPosition => camera;
		public virtual Projection Projection => new Projection(this);
		public virtual UiSettings UiSettings { get; } = new UiSettings();
		public virtual float MaxZoomLevel { get; set; } = 20f;
		public IList<Com.Amap.Api.Maps.Model.Marker> Markers => markers.AsReadOnly();
		public bool MapTextShown { get; private set; } = true;
		public bool BuildingsShown { get; private set; } = true;
		public bool IndoorMapShown { get; private set; }

		internal VisibleRegion Region => region;

		public virtual void ShowMapText(bool enabled) { MapTextShown = enabled; }
		public virtual void ShowBuildings(bool enabled) { BuildingsShown = enabled; }
		public virtual void ShowIndoorMap(bool enabled) { IndoorMapShown = enabled; }

		// The options are the binding's MarkerOptions (Com.Amap), whose values live on the Java side; the marker starts unplaced.
		public virtual Com.Amap.Api.Maps.Model.Marker AddMarker(Java.Lang.Object options)
		{
			// The options are ignored here. In AMap the new marker takes its position, title and
			// icon from the options, but this marker keeps a null Position and an empty Title and
			// Snippet until the code sets them.
			var marker = new Com.Amap.Api.Maps.Model.Marker(null);
			markers.Add(marker);
			return marker;
		}

		public virtual void Clear()
		{
			foreach (var m in markers)
				m.Remove();
			markers.Clear();
		}

		public virtual void MoveCamera(CameraUpdate update) { Apply(update); }

		public virtual void AnimateCamera(CameraUpdate update, long durationMs, ICancelableCallback callback)
		{
			Apply(update);
			// OnFinish is called at once, in the same call, and durationMs is ignored. In AMap the
			// camera moves over durationMs and OnFinish comes once the animation ends, or OnCancel
			// if it is interrupted.
			callback?.OnFinish();
		}

		// Nothing is drawn here, so the screenshot is a blank bitmap of the screen's size, handed over as complete (status 1).
		public virtual void GetMapScreenShot(IOnMapScreenShotListener listener)
		{
			listener?.OnMapScreenShot(Android.Graphics.Bitmap.CreateBitmap(ScreenWidth, ScreenHeight, Android.Graphics.Bitmap.Config.Argb8888), 1);
		}

		// What Android does when the map has loaded, is touched or a marker is tapped.
		public void RaiseMapLoaded() => MapLoaded?.Invoke(this, EventArgs.Empty);

		public void RaiseMapTouch(Android.Views.MotionEvent e) => MapTouch?.Invoke(this, new MapTouchEventArgs(e));

		public bool RaiseMarkerClick(Com.Amap.Api.Maps.Model.Marker marker)
		{
			var args = new MarkerClickEventArgs(marker);
			MarkerClick?.Invoke(this, args);
			return args.Handled;
		}

		void Apply(CameraUpdate update)
		{
			if (update.Bounds != null)
				SetRegion(update.Bounds);
			else if (update.Target != null) {
				var b = region.LatLngBounds;
				double h = (b.Northeast.Latitude - b.Southwest.Latitude) / 2, w = (b.Northeast.Longitude - b.Southwest.Longitude) / 2;
				SetRegion(new LatLngBounds(new LatLng(update.Target.Latitude - h, update.Target.Longitude - w),
					new LatLng(update.Target.Latitude + h, update.Target.Longitude + w)));
			}
			CameraChange?.Invoke(this, new CameraChangeEventArgs(camera));
			CameraChangeFinish?.Invoke(this, new CameraChangeFinishEventArgs(camera));
		}

		void SetRegion(LatLngBounds b)
		{
			region = new VisibleRegion(new LatLng(b.Southwest.Latitude, b.Southwest.Longitude), new LatLng(b.Southwest.Latitude, b.Northeast.Longitude),
				new LatLng(b.Northeast.Latitude, b.Southwest.Longitude), new LatLng(b.Northeast.Latitude, b.Northeast.Longitude), b);
			var target = new LatLng((b.Southwest.Latitude + b.Northeast.Latitude) / 2, (b.Southwest.Longitude + b.Northeast.Longitude) / 2);
			// The stub takes the zoom as log2 of 360 over the longitude span, so the starting
			// 180-degree span gives log2(2) = 1. In AMap the zoom also depends on the view's size
			// in pixels.
			float zoom = (float) Math.Log(360.0 / Math.Max(1e-9, b.Northeast.Longitude - b.Southwest.Longitude), 2);
			camera = new CameraPosition(target, Math.Min(zoom, MaxZoomLevel));
		}

		public partial class CameraChangeEventArgs : EventArgs
		{
			public CameraChangeEventArgs(CameraPosition p0) { P0 = p0; }
			public CameraPosition P0 { get; }
		}

		public partial class CameraChangeFinishEventArgs : EventArgs
		{
			public CameraChangeFinishEventArgs(CameraPosition p0) { P0 = p0; }
			public CameraPosition P0 { get; }
		}

		public partial class MapTouchEventArgs : EventArgs
		{
			public MapTouchEventArgs(Android.Views.MotionEvent p0) { P0 = p0; }
			public Android.Views.MotionEvent P0 { get; }
		}

		public partial class MarkerClickEventArgs : EventArgs
		{
			public MarkerClickEventArgs(Com.Amap.Api.Maps.Model.Marker p0) { P0 = p0; }
			public Com.Amap.Api.Maps.Model.Marker P0 { get; }
			public bool Handled { get; set; }
		}

		public partial interface ICancelableCallback : IJavaObject, IJavaPeerable
		{
			void OnCancel();
			void OnFinish();
		}

		public partial interface IOnMapScreenShotListener : IJavaObject, IJavaPeerable
		{
			void OnMapScreenShot(Android.Graphics.Bitmap bitmap);
			void OnMapScreenShot(Android.Graphics.Bitmap bitmap, int status);
		}

		public partial interface ICommonInfoWindowAdapter : IJavaObject, IJavaPeerable { }

		public partial interface IInfoWindowAdapter : IJavaObject, IJavaPeerable { }

		public partial interface IOnCacheRemoveListener : IJavaObject, IJavaPeerable { }

		public partial interface IOnCameraChangeListener : IJavaObject, IJavaPeerable { }

		public partial interface IOnIndoorBuildingActiveListener : IJavaObject, IJavaPeerable { }

		public partial interface IOnInfoWindowClickListener : IJavaObject, IJavaPeerable { }

		public partial interface IOnMapClickListener : IJavaObject, IJavaPeerable { }

		public partial interface IOnMapLoadedListener : IJavaObject, IJavaPeerable { }

		public partial interface IOnMapLongClickListener : IJavaObject, IJavaPeerable { }

		public partial interface IOnMapPrintScreenListener : IJavaObject, IJavaPeerable { }

		public partial interface IOnMapTouchListener : IJavaObject, IJavaPeerable { }

		public partial interface IOnMarkerClickListener : IJavaObject, IJavaPeerable { }

		public partial interface IOnMarkerDragListener : IJavaObject, IJavaPeerable { }

		public partial interface IOnMultiPointClickListener : IJavaObject, IJavaPeerable { }

		public partial interface IOnMyLocationChangeListener : IJavaObject, IJavaPeerable { }

		public partial interface IOnPOIClickListener : IJavaObject, IJavaPeerable { }

		public partial interface IOnPolylineClickListener : IJavaObject, IJavaPeerable { }
	}

	public partial class AMapOptions : Java.Lang.Object
	{
		public const int LogoPositionBottomLeft = 0;

		public AMapOptions() { }
		protected AMapOptions(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public bool CompassEnabled { get; private set; }

		public AMapOptions InvokeCompassEnabled(bool enabled) { CompassEnabled = enabled; return this; }
		public bool RotateGesturesEnabled { get; private set; }
		public bool TiltGesturesEnabled { get; private set; }
		public bool ZoomControlsEnabled { get; private set; }
		public bool ScrollGesturesEnabled { get; private set; }
		public bool ZoomGesturesEnabled { get; private set; }

		public AMapOptions InvokeRotateGesturesEnabled(bool enabled) { RotateGesturesEnabled = enabled; return this; }
		public AMapOptions InvokeTiltGesturesEnabled(bool enabled) { TiltGesturesEnabled = enabled; return this; }
		public AMapOptions InvokeZoomControlsEnabled(bool enabled) { ZoomControlsEnabled = enabled; return this; }
		public AMapOptions InvokeScrollGesturesEnabled(bool enabled) { ScrollGesturesEnabled = enabled; return this; }
		public AMapOptions InvokeZoomGesturesEnabled(bool enabled) { ZoomGesturesEnabled = enabled; return this; }
	}

	public partial class AMapUtils : Java.Lang.Object
	{
		protected AMapUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		// Area in square metres of the box spanned by two corners, on a sphere of the Earth's mean radius.
		public static float CalculateArea(LatLng leftTop, LatLng rightBottom)
		{
			if (leftTop == null || rightBottom == null)
				return 0f;
			const double r = 6371008.8;
			double lat1 = leftTop.Latitude * Math.PI / 180, lat2 = rightBottom.Latitude * Math.PI / 180;
			double dLng = Math.Abs(rightBottom.Longitude - leftTop.Longitude) * Math.PI / 180;
			return (float) Math.Abs(r * r * dLng * (Math.Sin(lat1) - Math.Sin(lat2)));
		}
	}

	public sealed partial class CameraUpdate : Java.Lang.Object
	{
		internal CameraUpdate(LatLng target, LatLngBounds bounds) { Target = target; Bounds = bounds; }
		CameraUpdate(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		internal LatLng Target { get; }
		internal LatLngBounds Bounds { get; }
	}

	public partial class CameraUpdateFactory : Java.Lang.Object
	{
		protected CameraUpdateFactory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public static CameraUpdate NewLatLng(LatLng latLng) => new CameraUpdate(latLng, null);

		/// <summary>
		/// The padding is ignored, so the bounds fill the view edge to edge. In AMap it is the
		/// margin in pixels kept between the bounds and the view's edges.
		/// </summary>
		public static CameraUpdate NewLatLngBounds(LatLngBounds bounds, int padding) => new CameraUpdate(null, bounds);
	}

	public partial interface ICustomRenderer : IJavaObject, IJavaPeerable { }

	public partial interface ILocationSource : IJavaObject, IJavaPeerable { }

	public partial class InfoWindowAnimationManager : Java.Lang.Object
	{
		protected InfoWindowAnimationManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	// The map view: its AMap keeps the camera, markers and listeners the code sets; nothing is drawn.
	public partial class MapView : Android.Views.ViewGroup
	{
		public MapView(Android.Content.Context context, AMapOptions options) : base(context) { Options = options; }
		protected MapView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public AMapOptions Options { get; }

		public virtual AMap Map { get; } = new AMap();

		/// <summary>
		/// These lifecycle methods do nothing here. In the real MapView they create, resume, pause
		/// and release the map's rendering, and the hosting activity or fragment must forward its
		/// own lifecycle calls to them.
		/// </summary>
		public virtual void OnCreate(Android.OS.Bundle savedInstanceState) { }
		public virtual void OnResume() { }
		public virtual void OnPause() { }
		public virtual void OnDestroy() { }
	}

	public sealed partial class MapsInitializer : Java.Lang.Object
	{
		MapsInitializer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public static string ApiKey { get; private set; }

		public static void SetApiKey(string key) { ApiKey = key; }
	}

	// Screen <-> map for a plain equirectangular view of the camera's visible region over a screen of ScreenWidth x ScreenHeight.
	public partial class Projection : Java.Lang.Object
	{
		readonly AMap map;

		internal Projection(AMap map) { this.map = map; }
		protected Projection(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public virtual VisibleRegion VisibleRegion => map.Region;

		public virtual Android.Graphics.Point ToScreenLocation(LatLng latLng)
		{
			var b = map.Region.LatLngBounds;
			double x = (latLng.Longitude - b.Southwest.Longitude) / (b.Northeast.Longitude - b.Southwest.Longitude) * AMap.ScreenWidth;
			double y = (b.Northeast.Latitude - latLng.Latitude) / (b.Northeast.Latitude - b.Southwest.Latitude) * AMap.ScreenHeight;
			// Here y is linear in latitude: on the starting region of -60 to 60, latitude 0 maps
			// to y 960, halfway down the 1920-pixel screen. The real map uses a Mercator
			// projection, where latitude does not map to y in a straight line.
			return new Android.Graphics.Point((int) Math.Round(x), (int) Math.Round(y));
		}

		public virtual LatLng FromScreenLocation(Android.Graphics.Point point)
		{
			var b = map.Region.LatLngBounds;
			return new LatLng(b.Northeast.Latitude - (double) point.Y / AMap.ScreenHeight * (b.Northeast.Latitude - b.Southwest.Latitude),
				b.Southwest.Longitude + (double) point.X / AMap.ScreenWidth * (b.Northeast.Longitude - b.Southwest.Longitude));
		}
	}

	public sealed partial class UiSettings : Java.Lang.Object
	{
		internal UiSettings() { }
		UiSettings(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public int LogoPosition { get; set; }
		public int LogoLeftMargin { get; private set; }
		public int LogoBottomMargin { get; private set; }

		public void SetLogoLeftMargin(int pixels) { LogoLeftMargin = pixels; }
		public void SetLogoBottomMargin(int pixels) { LogoBottomMargin = pixels; }
	}
}

namespace Com.Amap.Api.Maps.Model
{
	public partial class AMapCameraInfo : Java.Lang.Object
	{
		protected AMapCameraInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class Arc : Java.Lang.Object
	{
		protected Arc(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class ArcOptions : Java.Lang.Object
	{
		protected ArcOptions(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public abstract partial class BaseOptions : Java.Lang.Object
	{
		protected BaseOptions() { }
		protected BaseOptions(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	// A point on the map (marker, 3D model): keeps what the code sets.
	public abstract partial class BasePointOverlay : Java.Lang.Object
	{
		static int lastId;
		readonly string id = "Marker" + System.Threading.Interlocked.Increment(ref lastId);

		protected BasePointOverlay() { }
		protected BasePointOverlay(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public virtual string Id => id;
		public virtual Java.Lang.Object Object { get; set; }
		public virtual LatLng Position { get; set; }
		public virtual float RotateAngle { get; set; }
		public virtual string Snippet { get; set; }
		public virtual string Title { get; set; }
		public virtual bool Visible { get; set; } = true;
		public bool IsRemoved { get; private set; }

		public virtual void Destroy() { IsRemoved = true; }
		/// <summary>
		/// Remove and Destroy only set IsRemoved. The marker stays in Markers until Clear is
		/// called. In AMap, Remove takes the marker off the map.
		/// </summary>
		public virtual void Remove() { IsRemoved = true; }
		public virtual void SetAnimation(Animation.Animation animation) { }
		public virtual void SetGeoPoint(Com.Autonavi.Amap.Mapcore.IPoint point) { }
		public virtual void ShowInfoWindow() { }
		/// <summary>
		/// The stub always reports false and never runs the animation given to SetAnimation. In
		/// AMap, StartAnimation plays that animation and its result tells whether the animation
		/// started.
		/// </summary>
		public virtual bool StartAnimation() => false;
	}

	public sealed partial class BitmapDescriptor : Java.Lang.Object
	{
		internal BitmapDescriptor(Android.Graphics.Bitmap bitmap) { Bitmap = bitmap; }
		BitmapDescriptor(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public Android.Graphics.Bitmap Bitmap { get; }
	}

	public sealed partial class BitmapDescriptorFactory : Java.Lang.Object
	{
		BitmapDescriptorFactory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public static BitmapDescriptor FromBitmap(Android.Graphics.Bitmap image) => new BitmapDescriptor(image);
	}

	public partial class BuildingOverlay : Java.Lang.Object
	{
		protected BuildingOverlay(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public sealed partial class CameraPosition : Java.Lang.Object
	{
		public CameraPosition(LatLng target, float zoom) { Target = target; Zoom = zoom; }
		CameraPosition(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public LatLng Target { get; }
		public float Zoom { get; }
	}

	public partial class Circle : Java.Lang.Object
	{
		protected Circle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class CircleOptions : Java.Lang.Object
	{
		protected CircleOptions(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class CustomMapStyleOptions : Java.Lang.Object
	{
		protected CustomMapStyleOptions(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class GL3DModelOptions : Java.Lang.Object
	{
		protected GL3DModelOptions(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class GroundOverlay : Java.Lang.Object
	{
		protected GroundOverlay(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class GroundOverlayOptions : Java.Lang.Object
	{
		protected GroundOverlayOptions(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class IndoorBuildingInfo : Java.Lang.Object
	{
		protected IndoorBuildingInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public sealed partial class LatLng : Java.Lang.Object
	{
		public LatLng(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
		LatLng(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public double Latitude { get; }
		public double Longitude { get; }
	}

	public sealed partial class LatLngBounds : Java.Lang.Object
	{
		public LatLngBounds(LatLng southwest, LatLng northeast) { Southwest = southwest; Northeast = northeast; }
		LatLngBounds(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public LatLng Southwest { get; }
		public LatLng Northeast { get; }

		public bool Contains(LatLng point) => point != null
			&& point.Latitude >= Southwest.Latitude && point.Latitude <= Northeast.Latitude
			&& point.Longitude >= Southwest.Longitude && point.Longitude <= Northeast.Longitude;
	}

	public partial class Marker : BasePointOverlay
	{
		internal Marker(LatLng position) { Position = position; }
		protected Marker(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class MarkerOptionsCreator : Java.Lang.Object
	{
		protected MarkerOptionsCreator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class MultiPointItem : Java.Lang.Object
	{
		protected MultiPointItem(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class MultiPointOverlay : Java.Lang.Object
	{
		protected MultiPointOverlay(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class MultiPointOverlayOptions : Java.Lang.Object
	{
		protected MultiPointOverlayOptions(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class MyLocationStyle : Java.Lang.Object
	{
		protected MyLocationStyle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class MyTrafficStyle : Java.Lang.Object
	{
		protected MyTrafficStyle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class NavigateArrow : Java.Lang.Object
	{
		protected NavigateArrow(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class NavigateArrowOptions : Java.Lang.Object
	{
		protected NavigateArrowOptions(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class Polygon : Java.Lang.Object
	{
		protected Polygon(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class Polyline : Java.Lang.Object
	{
		protected Polyline(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class PolylineOptionsCreator : Java.Lang.Object
	{
		protected PolylineOptionsCreator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class RouteOverlay : Java.Lang.Object
	{
		protected RouteOverlay(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class Text : Java.Lang.Object
	{
		protected Text(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class TextOptions : Java.Lang.Object
	{
		protected TextOptions(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class Tile : Java.Lang.Object
	{
		protected Tile(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class TileOverlay : Java.Lang.Object
	{
		protected TileOverlay(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class TileOverlayOptions : Java.Lang.Object
	{
		protected TileOverlayOptions(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class TileProjection : Java.Lang.Object
	{
		protected TileProjection(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public sealed partial class VisibleRegion : Java.Lang.Object
	{
		public VisibleRegion(LatLng nearLeft, LatLng nearRight, LatLng farLeft, LatLng farRight, LatLngBounds latLngBounds)
		{
			NearLeft = nearLeft; NearRight = nearRight; FarLeft = farLeft; FarRight = farRight; LatLngBounds = latLngBounds;
		}
		VisibleRegion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public LatLng NearLeft { get; }
		public LatLng NearRight { get; }
		public LatLng FarLeft { get; }
		public LatLng FarRight { get; }
		public LatLngBounds LatLngBounds { get; }
	}
}

namespace Com.Amap.Api.Maps.Model.Animation
{
	public partial class Animation : Java.Lang.Object
	{
		protected Animation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public partial interface IAnimationListener : IJavaObject, IJavaPeerable { }
	}
}

namespace Com.Amap.Api.Maps.Model.Particle
{
	public partial class ColorGenerate : Java.Lang.Object
	{
		protected ColorGenerate(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class ParticleOverlay : Java.Lang.Object
	{
		protected ParticleOverlay(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class ParticleOverlayOptions : Java.Lang.Object
	{
		protected ParticleOverlayOptions(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class RotationOverLife : Java.Lang.Object
	{
		protected RotationOverLife(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class SizeOverLife : Java.Lang.Object
	{
		protected SizeOverLife(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class VelocityGenerate : Java.Lang.Object
	{
		protected VelocityGenerate(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
