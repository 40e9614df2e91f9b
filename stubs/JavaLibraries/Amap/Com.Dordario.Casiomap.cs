// Stand-in for com.dordario.casiomap.CityInfo (and CityInfo.LatLng), the city record of the world map library that
// Com.Amap's WorldMapView binding passes to Java and that BraroVex.Droid's renderer builds from the shared city list. It keeps its values.
using System;
using Android.Runtime;

namespace Com.Dordario.Casiomap
{
	public partial class CityInfo : Java.Lang.Object
	{
		public CityInfo(int cityNo, byte[] name, int timezone, LatLng latLng, int group)
		{
			CityNo = cityNo; Name = name; Timezone = timezone; Location = latLng; Group = group;
		}

		protected CityInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public int CityNo { get; }
		public byte[] Name { get; }
		public int Timezone { get; }
		public LatLng Location { get; }
		public int Group { get; }

		public partial class LatLng : Java.Lang.Object
		{
			public LatLng(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }

			protected LatLng(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

			public double Latitude { get; }
			public double Longitude { get; }
		}
	}
}
