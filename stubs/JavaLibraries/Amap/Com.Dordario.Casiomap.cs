// Stand-in for the Com.Dordario.Casiomap Java library pieces that the bindings (005_Com, 004_BraroVexDroid) use but whose C# types are missing.
// Only the called members; no Java runs here.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Casiomap
{
	public partial class CityInfo : Java.Lang.Object
	{
		protected CityInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public partial class LatLng : Java.Lang.Object
		{
			protected LatLng(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
		}
	}
}
