// Stand-in for the Com.Autonavi Java library pieces that the bindings (Com.Amap, BraroVex.Droid) use but whose C# types are missing.
// Only the called members; no Java runs here.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Autonavi.AE.Gmap
{
	public abstract partial class AbstractMapMessage : Java.Lang.Object
	{
		protected AbstractMapMessage(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public abstract int Type { get; }
	}
}

namespace Com.Autonavi.AE.Gmap.Gesture
{
	public partial class EAMapPlatformGestureInfo : Java.Lang.Object
	{
		protected EAMapPlatformGestureInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}

namespace Com.Autonavi.AE.Gmap.Glanimation
{
	public partial class AbstractAdglAnimation : Java.Lang.Object
	{
		protected AbstractAdglAnimation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}

namespace Com.Autonavi.AE.Gmap.Gloverlay
{
	public abstract partial class BaseMapOverlay : Java.Lang.Object
	{
		protected BaseMapOverlay(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public abstract void AddItem(Java.Lang.Object item);

		protected abstract void IniGLOverlay();

		/// <summary>
		/// The body is empty in this stub, so calling ResumeMarker does nothing with the bitmap
		/// unless a subclass overrides it; in a generated Xamarin binding, a non-abstract virtual
		/// method like this passes the call on to the Java method through JNI.
		/// </summary>
		public virtual void ResumeMarker(Android.Graphics.Bitmap bitmap) { }
	}

	public partial class GLCrossVector : Java.Lang.Object
	{
		protected GLCrossVector(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public partial class AVectorCrossAttr : Java.Lang.Object
		{
			protected AVectorCrossAttr(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
		}
	}

	public abstract partial class GLOverlay : Java.Lang.Object
	{
		protected GLOverlay(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class GLOverlayTexture : Java.Lang.Object
	{
		protected GLOverlayTexture(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class GLTextureProperty : Java.Lang.Object
	{
		protected GLTextureProperty(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}

namespace Com.Autonavi.AE.Gmap.Style
{
	public partial class StyleItem : Java.Lang.Object
	{
		protected StyleItem(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}

namespace Com.Autonavi.Amap.Mapcore
{
	public partial class AbstractNativeInstance : Java.Lang.Object
	{
		protected AbstractNativeInstance(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class DPoint : Java.Lang.Object
	{
		protected DPoint(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial interface IPoint : IJavaObject, IJavaPeerable { }

	public partial class Inner_3dMap_location : Java.Lang.Object
	{
		protected Inner_3dMap_location(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public partial class MapConfig : Java.Lang.Object
	{
		protected MapConfig(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}

namespace Com.Autonavi.Amap.Mapcore.Animation
{
	public partial class GLAnimation : Java.Lang.Object
	{
		protected GLAnimation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}

namespace Com.Autonavi.Amap.Mapcore.Maploader
{
	public partial class AMapLoader : Java.Lang.Object
	{
		protected AMapLoader(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}

namespace Com.Autonavi.Amap.Mapcore.Maploader.NetworkState
{
	public partial interface INetworkChangeListener : IJavaObject, IJavaPeerable { }
}
