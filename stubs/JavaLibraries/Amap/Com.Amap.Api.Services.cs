// Stand-in for the Com.Amap.Api.Services Java library pieces that the bindings (Com.Amap, BraroVex.Droid) use but whose C# types are missing.
// Only the called members; no Java runs here.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Busline
{
	public partial class BusStationItem : Java.Lang.Object
	{
		/// <summary>
		/// Unlike generated bindings, these classes carry no Register attribute, so none of them is
		/// tied to its Java class name.
		/// </summary>
		protected BusStationItem(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}

namespace Com.Amap.Api.Services.Cloud
{
	public partial class CloudSearch : Java.Lang.Object
	{
		protected CloudSearch(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public partial interface IOnCloudSearchListener : IJavaObject, IJavaPeerable { }

		public partial class Query : Java.Lang.Object
		{
			protected Query(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
		}
	}
}

namespace Com.Amap.Api.Services.Core
{
	public partial class LatLonPoint : Java.Lang.Object
	{
		protected LatLonPoint(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class LatLonSharePoint : Java.Lang.Object
	{
		protected LatLonSharePoint(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class PoiItem : Java.Lang.Object
	{
		protected PoiItem(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class SuggestionCity : Java.Lang.Object
	{
		protected SuggestionCity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}

namespace Com.Amap.Api.Services.Geocoder
{
	public partial class GeocodeAddress : Java.Lang.Object
	{
		protected GeocodeAddress(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class GeocodeQuery : Java.Lang.Object
	{
		protected GeocodeQuery(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class GeocodeSearch : Java.Lang.Object
	{
		protected GeocodeSearch(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public partial interface IOnGeocodeSearchListener : IJavaObject, IJavaPeerable { }
	}

	public partial class RegeocodeAddress : Java.Lang.Object
	{
		protected RegeocodeAddress(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class RegeocodeQuery : Java.Lang.Object
	{
		protected RegeocodeQuery(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}

namespace Com.Amap.Api.Services.Nearby
{
	public partial class NearbyInfo : Java.Lang.Object
	{
		protected NearbyInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class UploadInfo : Java.Lang.Object
	{
		protected UploadInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}

namespace Com.Amap.Api.Services.Poisearch
{
	public partial class PoiSearch : Java.Lang.Object
	{
		protected PoiSearch(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public partial interface IOnPoiSearchListener : IJavaObject, IJavaPeerable { }

		public partial class Query : Java.Lang.Object
		{
			protected Query(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
		}

		public partial class SearchBound : Java.Lang.Object
		{
			protected SearchBound(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
		}
	}
}

namespace Com.Amap.Api.Services.Route
{
	public partial class Doorway : Java.Lang.Object
	{
		protected Doorway(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class Path : Java.Lang.Object
	{
		protected Path(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class Railway : Java.Lang.Object
	{
		protected Railway(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class RailwaySpace : Java.Lang.Object
	{
		protected RailwaySpace(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class RailwayStationItem : Java.Lang.Object
	{
		protected RailwayStationItem(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class RidePath : Java.Lang.Object
	{
		protected RidePath(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class RouteBusLineItem : Java.Lang.Object
	{
		protected RouteBusLineItem(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class RouteBusWalkItem : Java.Lang.Object
	{
		protected RouteBusWalkItem(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class RoutePlanResult : Java.Lang.Object
	{
		protected RoutePlanResult(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class RouteResult : Java.Lang.Object
	{
		protected RouteResult(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class RouteSearchCity : Java.Lang.Object
	{
		protected RouteSearchCity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class TMC : Java.Lang.Object
	{
		protected TMC(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class TruckRouteRestult : Java.Lang.Object
	{
		protected TruckRouteRestult(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class WalkRouteResult : Java.Lang.Object
	{
		protected WalkRouteResult(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}

namespace Com.Amap.Api.Services.Routepoisearch
{
	public partial class RoutePOISearch : Java.Lang.Object
	{
		protected RoutePOISearch(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public partial interface IOnRoutePOISearchListener : IJavaObject, IJavaPeerable { }
	}

	public partial class RoutePOISearchQuery : Java.Lang.Object
	{
		protected RoutePOISearchQuery(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class RoutePOISearchResult : Java.Lang.Object
	{
		protected RoutePOISearchResult(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}

namespace Com.Amap.Api.Services.Weather
{
	public partial class WeatherSearch : Java.Lang.Object
	{
		protected WeatherSearch(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public partial interface IOnWeatherSearchListener : IJavaObject, IJavaPeerable { }
	}

	public partial class WeatherSearchQuery : Java.Lang.Object
	{
		protected WeatherSearchQuery(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
