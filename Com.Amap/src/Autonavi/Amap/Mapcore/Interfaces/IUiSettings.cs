/*
 * Exposes a Java map UI-settings interface to .NET so managed code can read and set compass,
 * gesture, zoom, indoor-switch, scale and logo options on the Java object behind it. Each Java isX
 * or getX accessor and its setX partner become one C# property. Java calls with no getter, or with
 * extra arguments, stay methods after the properties. Every member carries a Register attribute
 * giving the Java name, its JNI signature and a connector that names a handler on
 * IUiSettingsInvoker in ObtaRel.Droid, and nothing here has a body.
 */
namespace Com.Autonavi.Amap.Mapcore.Interfaces {
	/// <summary>
	/// The JNI type path must match the Java interface exactly, and the third argument names the
	/// invoker type that wraps a Java object implementing it; because the interface extends
	/// IJavaPeerable and IDisposable, each instance holds a Java reference that should be disposed.
	/// </summary>
	[global::Android.Runtime.Register ("com/autonavi/amap/mapcore/interfaces/IUiSettings", "", "Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker")]
	public interface IUiSettings : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The getter is bound to isCompassEnabled with signature ()Z, meaning no arguments and a
		/// Java boolean result, and the setter to setCompassEnabled with (Z)V, meaning one boolean
		/// and no result; every bool property below follows the same pattern.
		/// </summary>
		bool CompassEnabled { 
			// The connector format is the handler method, a colon, then the type and assembly;
			// renaming the invoker type or the ObtaRel.Droid assembly without editing every such
			// string breaks the handler lookup at run time.
			[global::Android.Runtime.Register ("isCompassEnabled", "()Z", "GetIsCompassEnabledHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, ObtaRel.Droid")]
			get; 

			[global::Android.Runtime.Register ("setCompassEnabled", "(Z)V", "GetSetCompassEnabled_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, ObtaRel.Droid")]
			set; 
		}

		bool GestureScaleByMapCenter { 
			[global::Android.Runtime.Register ("isGestureScaleByMapCenter", "()Z", "GetIsGestureScaleByMapCenterHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, ObtaRel.Droid")]
			get; 

			[global::Android.Runtime.Register ("setGestureScaleByMapCenter", "(Z)V", "GetSetGestureScaleByMapCenter_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, ObtaRel.Droid")]
			set; 
		}

		bool IndoorSwitchEnabled { 
			[global::Android.Runtime.Register ("isIndoorSwitchEnabled", "()Z", "GetIsIndoorSwitchEnabledHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, ObtaRel.Droid")]
			get; 

			[global::Android.Runtime.Register ("setIndoorSwitchEnabled", "(Z)V", "GetSetIndoorSwitchEnabled_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, ObtaRel.Droid")]
			set; 
		}

		/// <summary>
		/// The C# name LogoEnable mirrors the Java isLogoEnable and setLogoEnable, unlike the
		/// Enabled suffix of the other flags; the Register names, not the C# name, decide which
		/// Java method is called.
		/// </summary>
		bool LogoEnable { 
			[global::Android.Runtime.Register ("isLogoEnable", "()Z", "GetIsLogoEnableHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, ObtaRel.Droid")]
			get; 

			[global::Android.Runtime.Register ("setLogoEnable", "(Z)V", "GetSetLogoEnable_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, ObtaRel.Droid")]
			set; 
		}

		int LogoPosition { 
			[global::Android.Runtime.Register ("getLogoPosition", "()I", "GetGetLogoPositionHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, ObtaRel.Droid")]
			get; 

			[global::Android.Runtime.Register ("setLogoPosition", "(I)V", "GetSetLogoPosition_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, ObtaRel.Droid")]
			set; 
		}

		bool MyLocationButtonEnabled { 
			[global::Android.Runtime.Register ("isMyLocationButtonEnabled", "()Z", "GetIsMyLocationButtonEnabledHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, ObtaRel.Droid")]
			get; 

			[global::Android.Runtime.Register ("setMyLocationButtonEnabled", "(Z)V", "GetSetMyLocationButtonEnabled_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, ObtaRel.Droid")]
			set; 
		}

		/// <summary>
		/// Rotate, scroll, tilt and zoom gestures each have their own Java accessor pair;
		/// SetAllGesturesEnabled after the properties is a separate Java call that has no getter.
		/// </summary>
		bool RotateGesturesEnabled { 
			[global::Android.Runtime.Register ("isRotateGesturesEnabled", "()Z", "GetIsRotateGesturesEnabledHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, ObtaRel.Droid")]
			get; 

			[global::Android.Runtime.Register ("setRotateGesturesEnabled", "(Z)V", "GetSetRotateGesturesEnabled_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, ObtaRel.Droid")]
			set; 
		}

		bool ScaleControlsEnabled { 
			[global::Android.Runtime.Register ("isScaleControlsEnabled", "()Z", "GetIsScaleControlsEnabledHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, ObtaRel.Droid")]
			get; 

			[global::Android.Runtime.Register ("setScaleControlsEnabled", "(Z)V", "GetSetScaleControlsEnabled_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, ObtaRel.Droid")]
			set; 
		}

		bool ScrollGesturesEnabled { 
			[global::Android.Runtime.Register ("isScrollGesturesEnabled", "()Z", "GetIsScrollGesturesEnabledHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, ObtaRel.Droid")]
			get; 

			[global::Android.Runtime.Register ("setScrollGesturesEnabled", "(Z)V", "GetSetScrollGesturesEnabled_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, ObtaRel.Droid")]
			set; 
		}

		bool TiltGesturesEnabled { 
			[global::Android.Runtime.Register ("isTiltGesturesEnabled", "()Z", "GetIsTiltGesturesEnabledHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, ObtaRel.Droid")]
			get; 

			[global::Android.Runtime.Register ("setTiltGesturesEnabled", "(Z)V", "GetSetTiltGesturesEnabled_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, ObtaRel.Droid")]
			set; 
		}

		/// <summary>
		/// ZoomControlsEnabled and ZoomGesturesEnabled are separate properties bound to different
		/// Java methods, isZoomControlsEnabled and isZoomGesturesEnabled with their own setters.
		/// </summary>
		bool ZoomControlsEnabled { 
			[global::Android.Runtime.Register ("isZoomControlsEnabled", "()Z", "GetIsZoomControlsEnabledHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, ObtaRel.Droid")]
			get; 

			[global::Android.Runtime.Register ("setZoomControlsEnabled", "(Z)V", "GetSetZoomControlsEnabled_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, ObtaRel.Droid")]
			set; 
		}

		bool ZoomGesturesEnabled { 
			[global::Android.Runtime.Register ("isZoomGesturesEnabled", "()Z", "GetIsZoomGesturesEnabledHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, ObtaRel.Droid")]
			get; 

			[global::Android.Runtime.Register ("setZoomGesturesEnabled", "(Z)V", "GetSetZoomGesturesEnabled_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, ObtaRel.Droid")]
			set; 
		}

		/// <summary>
		/// ZoomInByScreenCenter and GestureScaleByMapCenter are distinct flags, each with its own
		/// is/set Java pair and the usual ()Z and (Z)V signatures.
		/// </summary>
		bool ZoomInByScreenCenter { 
			[global::Android.Runtime.Register ("isZoomInByScreenCenter", "()Z", "GetIsZoomInByScreenCenterHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, ObtaRel.Droid")]
			get; 

			[global::Android.Runtime.Register ("setZoomInByScreenCenter", "(Z)V", "GetSetZoomInByScreenCenter_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, ObtaRel.Droid")]
			set; 
		}

		int ZoomPosition { 
			[global::Android.Runtime.Register ("getZoomPosition", "()I", "GetGetZoomPositionHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, ObtaRel.Droid")]
			get; 

			// Methods follow the properties because they do not fit the get/set shape:
			// setAllGesturesEnabled, setLogoBottomMargin and setLogoLeftMargin have no registered
			// getter, and requestRefreshLogo is ()V. The logo margin rate takes an extra int both
			// to read, (I)F, and to write, (IF)V, where the float is the second argument.
			[global::Android.Runtime.Register ("setZoomPosition", "(I)V", "GetSetZoomPosition_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, ObtaRel.Droid")]
			set; 
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='getLogoMarginRate' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getLogoMarginRate", "(I)F", "GetGetLogoMarginRate_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, ObtaRel.Droid")]
		float GetLogoMarginRate (int p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='requestRefreshLogo' and count(parameter)=0]"
		[global::Android.Runtime.Register ("requestRefreshLogo", "()V", "GetRequestRefreshLogoHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, ObtaRel.Droid")]
		void RequestRefreshLogo ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='setAllGesturesEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setAllGesturesEnabled", "(Z)V", "GetSetAllGesturesEnabled_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, ObtaRel.Droid")]
		void SetAllGesturesEnabled (bool p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='setLogoBottomMargin' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setLogoBottomMargin", "(I)V", "GetSetLogoBottomMargin_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, ObtaRel.Droid")]
		void SetLogoBottomMargin (int p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='setLogoLeftMargin' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setLogoLeftMargin", "(I)V", "GetSetLogoLeftMargin_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, ObtaRel.Droid")]
		void SetLogoLeftMargin (int p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='setLogoMarginRate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("setLogoMarginRate", "(IF)V", "GetSetLogoMarginRate_IFHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IUiSettingsInvoker, ObtaRel.Droid")]
		void SetLogoMarginRate (int p0, float p1);

}
}
