// Stand-in for the Com.Amap.Location Java library pieces that the bindings (Com.Amap, BraroVex.Droid) use but whose C# types are missing.
// Only the called members; no Java runs here.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Trace
{
	public partial class TraceLocation : Java.Lang.Object
	{
		/// <summary>
		/// Unlike generated bindings, no Register attribute here ties this class to its Java name.
		/// </summary>
		protected TraceLocation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}

namespace Com.Amap.Location.Common.Database
{
	public abstract partial class AbstractContentProvider : Java.Lang.Object
	{
		protected AbstractContentProvider(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public abstract string A();

		protected abstract void B();
	}
}

namespace Com.Amap.Location.Common.Model
{
	public partial class FPS : Java.Lang.Object
	{
		protected FPS(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}

namespace Com.Amap.Location.Common.Network
{
	public partial class HttpRequest : Java.Lang.Object
	{
		protected HttpRequest(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class HttpResponse : Java.Lang.Object
	{
		protected HttpResponse(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}

namespace Com.Amap.Location.Offline
{
	public partial class OfflineConfig : Java.Lang.Object
	{
		protected OfflineConfig(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
