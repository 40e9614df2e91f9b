using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Autonavi.Amap.Mapcore.Interfaces
{
#if false // IAMapListener and IAnimation repeat IAMapListener.cs and IAnimation.cs (same members); those are built.
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='IAMapListener']"
	[Register ("com/autonavi/amap/mapcore/interfaces/IAMapListener", "", "Com.Autonavi.Amap.Mapcore.Interfaces.IAMapListenerInvoker")]
	public interface IAMapListener : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The callback takes no arguments and returns void ("()V"). The connector names the
		/// Invoker in the ObtaRel.Droid assembly, so renaming that assembly breaks the binding.
		/// </summary>
		[Register ("afterAnimation", "()V", "GetAfterAnimationHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapListenerInvoker, ObtaRel.Droid")]
		void AfterAnimation ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='IAMapListener']/method[@name='afterDrawFrame' and count(parameter)=2 and parameter[1][@name='p0' and @type='int'] and parameter[2][@name='p1' and @type='com.autonavi.ae.gmap.GLMapState']]"
		[Register ("afterDrawFrame", "(ILcom/autonavi/ae/gmap/GLMapState;)V", "GetAfterDrawFrame_ILcom_autonavi_ae_gmap_GLMapState_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapListenerInvoker, ObtaRel.Droid")]
		void AfterDrawFrame (int p0, global::Com.Autonavi.AE.Gmap.GLMapState p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='IAMapListener']/method[@name='afterDrawLabel' and count(parameter)=2 and parameter[1][@name='p0' and @type='int'] and parameter[2][@name='p1' and @type='com.autonavi.ae.gmap.GLMapState']]"
		[Register ("afterDrawLabel", "(ILcom/autonavi/ae/gmap/GLMapState;)V", "GetAfterDrawLabel_ILcom_autonavi_ae_gmap_GLMapState_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapListenerInvoker, ObtaRel.Droid")]
		void AfterDrawLabel (int p0, global::Com.Autonavi.AE.Gmap.GLMapState p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='IAMapListener']/method[@name='afterRendererOver' and count(parameter)=2 and parameter[1][@name='p0' and @type='int'] and parameter[2][@name='p1' and @type='com.autonavi.ae.gmap.GLMapState']]"
		[Register ("afterRendererOver", "(ILcom/autonavi/ae/gmap/GLMapState;)V", "GetAfterRendererOver_ILcom_autonavi_ae_gmap_GLMapState_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapListenerInvoker, ObtaRel.Droid")]
		void AfterRendererOver (int p0, global::Com.Autonavi.AE.Gmap.GLMapState p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='IAMapListener']/method[@name='beforeDrawLabel' and count(parameter)=2 and parameter[1][@name='p0' and @type='int'] and parameter[2][@name='p1' and @type='com.autonavi.ae.gmap.GLMapState']]"
		[Register ("beforeDrawLabel", "(ILcom/autonavi/ae/gmap/GLMapState;)V", "GetBeforeDrawLabel_ILcom_autonavi_ae_gmap_GLMapState_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapListenerInvoker, ObtaRel.Droid")]
		void BeforeDrawLabel (int p0, global::Com.Autonavi.AE.Gmap.GLMapState p1);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='IAnimation']"
	[Register ("com/autonavi/amap/mapcore/interfaces/IAnimation", "", "Com.Autonavi.Amap.Mapcore.Interfaces.IAnimationInvoker")]
	public interface IAnimation : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='IAnimation']/method[@name='setAnimation' and count(parameter)=1 and parameter[1][@name='p0' and @type='com.autonavi.amap.mapcore.animation.GLAnimation']]"
		[Register ("setAnimation", "(Lcom/autonavi/amap/mapcore/animation/GLAnimation;)V", "GetSetAnimation_Lcom_autonavi_amap_mapcore_animation_GLAnimation_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAnimationInvoker, ObtaRel.Droid")]
		void SetAnimation (global::Com.Autonavi.Amap.Mapcore.Animation.GLAnimation p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='IAnimation']/method[@name='setAnimationListener' and count(parameter)=1 and parameter[1][@name='p0' and @type='com.amap.api.maps.model.animation.Animation.AnimationListener']]"
		[Register ("setAnimationListener", "(Lcom/amap/api/maps/model/animation/Animation$AnimationListener;)V", "GetSetAnimationListener_Lcom_amap_api_maps_model_animation_Animation_AnimationListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAnimationInvoker, ObtaRel.Droid")]
		void SetAnimationListener (global::Com.Amap.Api.Maps.Model.Animation.Animation.IAnimationListener p0);

		/// <summary>
		/// The "()Z" signature maps the Java boolean result to a C# bool. The Java name, the
		/// signature and the connector string must stay exactly as they are, or the call is not
		/// found when it is bound.
		/// </summary>
		[Register ("startAnimation", "()Z", "GetStartAnimationHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAnimationInvoker, ObtaRel.Droid")]
		bool StartAnimation ();

	}

#endif
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='IArc']"
	[Register ("com/autonavi/amap/mapcore/interfaces/IArc", "", "Com.Autonavi.Amap.Mapcore.Interfaces.IArcInvoker")]
	public interface IArc : global::Com.Autonavi.Amap.Mapcore.Interfaces.IOverlay
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='IArc']/method[@name='setStrokeColor' and count(parameter)=1 and parameter[1][@name='p0' and @type='int']]"
		int StrokeColor {
			// The getter and the setter each carry their own Register attribute, because Java
			// exposes two separate methods. The "()I" signature means the color moves across as a
			// plain 32-bit int.
			[Register ("getStrokeColor", "()I", "GetGetStrokeColorHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IArcInvoker, ObtaRel.Droid")] get;
			// The "(I)V" setter takes the same int color format that the getter returns.
			[Register ("setStrokeColor", "(I)V", "GetSetStrokeColor_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IArcInvoker, ObtaRel.Droid")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='IArc']/method[@name='setStrokeWidth' and count(parameter)=1 and parameter[1][@name='p0' and @type='float']]"
		float StrokeWidth {
			// The "()F" signature returns a Java float, so the width keeps single precision.
			[Register ("getStrokeWidth", "()F", "GetGetStrokeWidthHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IArcInvoker, ObtaRel.Droid")] get;
			// The "(F)V" setter takes a single-precision width. Wider values are narrowed before
			// they reach this call.
			[Register ("setStrokeWidth", "(F)V", "GetSetStrokeWidth_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IArcInvoker, ObtaRel.Droid")] set;
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='ICircle']"
	[Register ("com/autonavi/amap/mapcore/interfaces/ICircle", "", "Com.Autonavi.Amap.Mapcore.Interfaces.ICircleInvoker")]
	public interface ICircle : global::Com.Autonavi.Amap.Mapcore.Interfaces.IOverlay
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='ICircle']/method[@name='contains' and count(parameter)=1 and parameter[1][@name='p0' and @type='com.amap.api.maps.model.LatLng']]"
		[Register ("contains", "(Lcom/amap/api/maps/model/LatLng;)Z", "GetContains_Lcom_amap_api_maps_model_LatLng_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.ICircleInvoker, ObtaRel.Droid")]
		bool Contains (global::Com.Amap.Api.Maps.Model.LatLng p0);

		/// <summary>
		/// The center is a Java LatLng peer, not a managed struct. Changing the returned object may
		/// not update the circle, so assign Center again after a change.
		/// </summary>
		global::Com.Amap.Api.Maps.Model.LatLng Center {
			// The getter registers getCenter with a LatLng return type.
			[Register ("getCenter", "()Lcom/amap/api/maps/model/LatLng;", "GetGetCenterHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ICircleInvoker, ObtaRel.Droid")] get;
			// The setter registers setCenter and passes the LatLng peer reference to Java.
			[Register ("setCenter", "(Lcom/amap/api/maps/model/LatLng;)V", "GetSetCenter_Lcom_amap_api_maps_model_LatLng_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.ICircleInvoker, ObtaRel.Droid")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='ICircle']/method[@name='setDottedLineType' and count(parameter)=1 and parameter[1][@name='p0' and @type='int']]"
		int DottedLineType {
			// The dotted line type is an int whose accepted values are set on the Java side. This
			// binding passes any int through unchecked.
			[Register ("getDottedLineType", "()I", "GetGetDottedLineTypeHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ICircleInvoker, ObtaRel.Droid")] get;
			// The setter forwards the int as it is, with no range check here.
			[Register ("setDottedLineType", "(I)V", "GetSetDottedLineType_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ICircleInvoker, ObtaRel.Droid")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='ICircle']/method[@name='setFillColor' and count(parameter)=1 and parameter[1][@name='p0' and @type='int']]"
		int FillColor {
			// The fill color crosses as a Java int ("()I").
			[Register ("getFillColor", "()I", "GetGetFillColorHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ICircleInvoker, ObtaRel.Droid")] get;
			// The "(I)V" setter takes the same int format that FillColor returns.
			[Register ("setFillColor", "(I)V", "GetSetFillColor_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ICircleInvoker, ObtaRel.Droid")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='ICircle']/method[@name='setHoleOptions' and count(parameter)=1 and parameter[1][@name='p0' and @type='java.util.List&lt;com.amap.api.maps.model.BaseHoleOptions&gt;']]"
		global::System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.BaseHoleOptions> HoleOptions {
			// The JNI signature uses the raw java/util/List type, so the element type
			// BaseHoleOptions exists only on the managed side. Java code can put other objects
			// into the list without any check. Treat the getter result as a converted view of the
			// Java list and expect a cast failure if a foreign element appears.
			[Register ("getHoleOptions", "()Ljava/util/List;", "GetGetHoleOptionsHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ICircleInvoker, ObtaRel.Droid")] get;
			// The setter takes any IList, and the binding turns it into a Java list at the call.
			// Whether later changes to the managed list reach the map depends on that conversion,
			// so set the property again after editing the holes.
			[Register ("setHoleOptions", "(Ljava/util/List;)V", "GetSetHoleOptions_Ljava_util_List_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.ICircleInvoker, ObtaRel.Droid")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='ICircle']/method[@name='setRadius' and count(parameter)=1 and parameter[1][@name='p0' and @type='double']]"
		double Radius {
			// The radius is a Java double ("()D"), unlike the float stroke width, so it keeps full
			// precision.
			[Register ("getRadius", "()D", "GetGetRadiusHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ICircleInvoker, ObtaRel.Droid")] get;
			// The "(D)V" setter passes the radius as a double. No range check is made here, so
			// zero and negative values reach Java as they are.
			[Register ("setRadius", "(D)V", "GetSetRadius_DHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ICircleInvoker, ObtaRel.Droid")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='ICircle']/method[@name='setStrokeColor' and count(parameter)=1 and parameter[1][@name='p0' and @type='int']]"
		int StrokeColor {
			// This registration repeats the name used in IArc. Each interface binds its own Java
			// method through its own Invoker.
			[Register ("getStrokeColor", "()I", "GetGetStrokeColorHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ICircleInvoker, ObtaRel.Droid")] get;
			// The "(I)V" setter takes an int color, as in IArc.
			[Register ("setStrokeColor", "(I)V", "GetSetStrokeColor_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ICircleInvoker, ObtaRel.Droid")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='ICircle']/method[@name='setStrokeWidth' and count(parameter)=1 and parameter[1][@name='p0' and @type='float']]"
		float StrokeWidth {
			// The "()F" signature returns the stroke width as a single-precision float.
			[Register ("getStrokeWidth", "()F", "GetGetStrokeWidthHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ICircleInvoker, ObtaRel.Droid")] get;
			// The "(F)V" setter takes the width as a float.
			[Register ("setStrokeWidth", "(F)V", "GetSetStrokeWidth_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ICircleInvoker, ObtaRel.Droid")] set;
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='IGroundOverlay']"
	[Register ("com/autonavi/amap/mapcore/interfaces/IGroundOverlay", "", "Com.Autonavi.Amap.Mapcore.Interfaces.IGroundOverlayInvoker")]
	public interface IGroundOverlay : global::Com.Autonavi.Amap.Mapcore.Interfaces.IOverlay
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='IGroundOverlay']/method[@name='setBearing' and count(parameter)=1 and parameter[1][@name='p0' and @type='float']]"
		float Bearing {
			// The bearing crosses as a Java float.
			[Register ("getBearing", "()F", "GetGetBearingHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IGroundOverlayInvoker, ObtaRel.Droid")] get;
			// The setter passes the value unchanged, with no normalisation of angles here.
			[Register ("setBearing", "(F)V", "GetSetBearing_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IGroundOverlayInvoker, ObtaRel.Droid")] set;
		}

		/// <summary>
		/// This getter only has no setter. To move the overlay by its bounds, call
		/// SetPositionFromBounds instead of adding a setter here.
		/// </summary>
		global::Com.Amap.Api.Maps.Model.LatLngBounds Bounds {
			// The getter returns a LatLngBounds peer taken from Java.
			[Register ("getBounds", "()Lcom/amap/api/maps/model/LatLngBounds;", "GetGetBoundsHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IGroundOverlayInvoker, ObtaRel.Droid")] get;
		}

		/// <summary>
		/// Height is read-only here. The size is set through SetDimensions, so a setter added here
		/// would have no Java method to bind.
		/// </summary>
		float Height {
			// The "()F" signature returns a float.
			[Register ("getHeight", "()F", "GetGetHeightHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IGroundOverlayInvoker, ObtaRel.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='IGroundOverlay']/method[@name='setPosition' and count(parameter)=1 and parameter[1][@name='p0' and @type='com.amap.api.maps.model.LatLng']]"
		global::Com.Amap.Api.Maps.Model.LatLng Position {
			// The position getter returns a LatLng peer.
			[Register ("getPosition", "()Lcom/amap/api/maps/model/LatLng;", "GetGetPositionHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IGroundOverlayInvoker, ObtaRel.Droid")] get;
			// The setter registers setPosition with a LatLng argument.
			[Register ("setPosition", "(Lcom/amap/api/maps/model/LatLng;)V", "GetSetPosition_Lcom_amap_api_maps_model_LatLng_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IGroundOverlayInvoker, ObtaRel.Droid")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='IGroundOverlay']/method[@name='setTransparency' and count(parameter)=1 and parameter[1][@name='p0' and @type='float']]"
		float Transparency {
			// The transparency is a float, and no range is enforced in this binding.
			[Register ("getTransparency", "()F", "GetGetTransparencyHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IGroundOverlayInvoker, ObtaRel.Droid")] get;
			// The setter forwards the float unchanged.
			[Register ("setTransparency", "(F)V", "GetSetTransparency_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IGroundOverlayInvoker, ObtaRel.Droid")] set;
		}

		/// <summary>
		/// Width is read-only for the same reason as Height. SetDimensions with one or two floats
		/// changes it.
		/// </summary>
		float Width {
			// The "()F" signature returns a float.
			[Register ("getWidth", "()F", "GetGetWidthHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IGroundOverlayInvoker, ObtaRel.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='IGroundOverlay']/method[@name='setDimensions' and count(parameter)=1 and parameter[1][@name='p0' and @type='float']]"
		[Register ("setDimensions", "(F)V", "GetSetDimensions_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IGroundOverlayInvoker, ObtaRel.Droid")]
		void SetDimensions (float p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='IGroundOverlay']/method[@name='setDimensions' and count(parameter)=2 and parameter[1][@name='p0' and @type='float'] and parameter[2][@name='p1' and @type='float']]"
		[Register ("setDimensions", "(FF)V", "GetSetDimensions_FFHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IGroundOverlayInvoker, ObtaRel.Droid")]
		void SetDimensions (float p0, float p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='IGroundOverlay']/method[@name='setImage' and count(parameter)=1 and parameter[1][@name='p0' and @type='com.amap.api.maps.model.BitmapDescriptor']]"
		[Register ("setImage", "(Lcom/amap/api/maps/model/BitmapDescriptor;)V", "GetSetImage_Lcom_amap_api_maps_model_BitmapDescriptor_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IGroundOverlayInvoker, ObtaRel.Droid")]
		void SetImage (global::Com.Amap.Api.Maps.Model.BitmapDescriptor p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='IGroundOverlay']/method[@name='setPositionFromBounds' and count(parameter)=1 and parameter[1][@name='p0' and @type='com.amap.api.maps.model.LatLngBounds']]"
		[Register ("setPositionFromBounds", "(Lcom/amap/api/maps/model/LatLngBounds;)V", "GetSetPositionFromBounds_Lcom_amap_api_maps_model_LatLngBounds_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IGroundOverlayInvoker, ObtaRel.Droid")]
		void SetPositionFromBounds (global::Com.Amap.Api.Maps.Model.LatLngBounds p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='IglModel']"
	[Register ("com/autonavi/amap/mapcore/interfaces/IglModel", "", "Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker")]
	public interface IIglModel : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// Only a getter is registered, because no Java setId exists in the signatures bound here.
		/// A Java null string comes back as a null C# string.
		/// </summary>
		string Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, ObtaRel.Droid")] get;
		}

		/// <summary>
		/// The property is typed as java.lang.Object, so any Java peer can be stored here. The
		/// getter hands back a Java.Lang.Object, and callers must cast it to the type they stored.
		/// </summary>
		global::Java.Lang.Object Object {
			[Register ("getObject", "()Ljava/lang/Object;", "GetGetObjectHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, ObtaRel.Droid")] get;
			[Register ("setObject", "(Ljava/lang/Object;)V", "GetSetObject_Ljava_lang_Object_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, ObtaRel.Droid")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='IglModel']/method[@name='setPosition' and count(parameter)=1 and parameter[1][@name='p0' and @type='com.amap.api.maps.model.LatLng']]"
		global::Com.Amap.Api.Maps.Model.LatLng Position {
			// The getter returns a LatLng peer from Java.
			[Register ("getPosition", "()Lcom/amap/api/maps/model/LatLng;", "GetGetPositionHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, ObtaRel.Droid")] get;
			// The setter is registered separately from SetGeoPoint, which takes an IPoint instead.
			[Register ("setPosition", "(Lcom/amap/api/maps/model/LatLng;)V", "GetSetPosition_Lcom_amap_api_maps_model_LatLng_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, ObtaRel.Droid")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='IglModel']/method[@name='setRotateAngle' and count(parameter)=1 and parameter[1][@name='p0' and @type='float']]"
		float RotateAngle {
			// The rotate angle crosses as a float.
			[Register ("getRotateAngle", "()F", "GetGetRotateAngleHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, ObtaRel.Droid")] get;
			// The setter passes the angle with no normalisation here.
			[Register ("setRotateAngle", "(F)V", "GetSetRotateAngle_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, ObtaRel.Droid")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='IglModel']/method[@name='setSnippet' and count(parameter)=1 and parameter[1][@name='p0' and @type='java.lang.String']]"
		string Snippet {
			// A Java null snippet comes back as a null string.
			[Register ("getSnippet", "()Ljava/lang/String;", "GetGetSnippetHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, ObtaRel.Droid")] get;
			// The setter converts the C# string to a Java string at the call.
			[Register ("setSnippet", "(Ljava/lang/String;)V", "GetSetSnippet_Ljava_lang_String_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, ObtaRel.Droid")] set;
		}

		/// <summary>
		/// The title is a string property with both a getter and a setter.
		/// </summary>
		string Title {
			// The Java getter is getTitle and returns a Java string.
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, ObtaRel.Droid")] get;
			// The setter converts the C# string to a Java string.
			[Register ("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, ObtaRel.Droid")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='IglModel']/method[@name='setVisible' and count(parameter)=1 and parameter[1][@name='p0' and @type='boolean']]"
		bool Visible {
			// The Java getter is named isVisible, not getVisible, and the registration must keep
			// that name.
			[Register ("isVisible", "()Z", "GetIsVisibleHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, ObtaRel.Droid")] get;
			// The "(Z)V" setter takes a Java boolean.
			[Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, ObtaRel.Droid")] set;
		}

		/// <summary>
		/// Destroy is registered apart from the IDisposable.Dispose this interface inherits.
		/// Disposing the managed peer does not call this Java method, so map resources need an
		/// explicit Destroy.
		/// </summary>
		[Register ("destroy", "()V", "GetDestroyHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, ObtaRel.Droid")]
		void Destroy ();

		/// <summary>
		/// Remove returns a boolean ("()Z"), while Destroy returns nothing. Keep both registrations
		/// separate, because they bind two different Java methods.
		/// </summary>
		[Register ("remove", "()Z", "GetRemoveHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, ObtaRel.Droid")]
		bool Remove ();

		/// <summary>
		/// This overload takes the public Animation type. IAnimation.SetAnimation takes GLAnimation
		/// instead, so the two registrations are not interchangeable.
		/// </summary>
		[Register ("setAnimation", "(Lcom/amap/api/maps/model/animation/Animation;)V", "GetSetAnimation_Lcom_amap_api_maps_model_animation_Animation_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, ObtaRel.Droid")]
		void SetAnimation (global::Com.Amap.Api.Maps.Model.Animation.Animation p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='IglModel']/method[@name='setGeoPoint' and count(parameter)=1 and parameter[1][@name='p0' and @type='com.autonavi.amap.mapcore.IPoint']]"
		[Register ("setGeoPoint", "(Lcom/autonavi/amap/mapcore/IPoint;)V", "GetSetGeoPoint_Lcom_autonavi_amap_mapcore_IPoint_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, ObtaRel.Droid")]
		void SetGeoPoint (global::Com.Autonavi.Amap.Mapcore.IPoint p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='IglModel']/method[@name='setModelFixedLength' and count(parameter)=1 and parameter[1][@name='p0' and @type='int']]"
		[Register ("setModelFixedLength", "(I)V", "GetSetModelFixedLength_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, ObtaRel.Droid")]
		void SetModelFixedLength (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='IglModel']/method[@name='setZoomLimit' and count(parameter)=1 and parameter[1][@name='p0' and @type='float']]"
		[Register ("setZoomLimit", "(F)V", "GetSetZoomLimit_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, ObtaRel.Droid")]
		void SetZoomLimit (float p0);

		/// <summary>
		/// This call has no arguments and returns void.
		/// </summary>
		[Register ("showInfoWindow", "()V", "GetShowInfoWindowHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, ObtaRel.Droid")]
		void ShowInfoWindow ();

		/// <summary>
		/// The "()Z" signature returns a boolean result to the caller. This member must keep the
		/// same Java name as IAnimation.StartAnimation so that one Java method satisfies both.
		/// </summary>
		[Register ("startAnimation", "()Z", "GetStartAnimationHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IIglModelInvoker, ObtaRel.Droid")]
		bool StartAnimation ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='IInfoWindowManager']"
	[Register ("com/autonavi/amap/mapcore/interfaces/IInfoWindowManager", "", "Com.Autonavi.Amap.Mapcore.Interfaces.IInfoWindowManagerInvoker")]
	public interface IInfoWindowManager : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='IInfoWindowManager']/method[@name='setInfoWindowAnimation' and count(parameter)=2 and parameter[1][@name='p0' and @type='com.amap.api.maps.model.animation.Animation'] and parameter[2][@name='p1' and @type='com.amap.api.maps.model.animation.Animation.AnimationListener']]"
		[Register ("setInfoWindowAnimation", "(Lcom/amap/api/maps/model/animation/Animation;Lcom/amap/api/maps/model/animation/Animation$AnimationListener;)V", "GetSetInfoWindowAnimation_Lcom_amap_api_maps_model_animation_Animation_Lcom_amap_api_maps_model_animation_Animation_AnimationListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IInfoWindowManagerInvoker, ObtaRel.Droid")]
		void SetInfoWindowAnimation (global::Com.Amap.Api.Maps.Model.Animation.Animation p0, global::Com.Amap.Api.Maps.Model.Animation.Animation.IAnimationListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='IInfoWindowManager']/method[@name='setInfoWindowAppearAnimation' and count(parameter)=1 and parameter[1][@name='p0' and @type='com.amap.api.maps.model.animation.Animation']]"
		[Register ("setInfoWindowAppearAnimation", "(Lcom/amap/api/maps/model/animation/Animation;)V", "GetSetInfoWindowAppearAnimation_Lcom_amap_api_maps_model_animation_Animation_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IInfoWindowManagerInvoker, ObtaRel.Droid")]
		void SetInfoWindowAppearAnimation (global::Com.Amap.Api.Maps.Model.Animation.Animation p0);

		/// <summary>
		/// The back color is passed as a Java int.
		/// </summary>
		[Register ("setInfoWindowBackColor", "(I)V", "GetSetInfoWindowBackColor_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IInfoWindowManagerInvoker, ObtaRel.Droid")]
		void SetInfoWindowBackColor (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='IInfoWindowManager']/method[@name='setInfoWindowBackEnable' and count(parameter)=1 and parameter[1][@name='p0' and @type='boolean']]"
		[Register ("setInfoWindowBackEnable", "(Z)V", "GetSetInfoWindowBackEnable_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IInfoWindowManagerInvoker, ObtaRel.Droid")]
		void SetInfoWindowBackEnable (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='IInfoWindowManager']/method[@name='setInfoWindowBackScale' and count(parameter)=2 and parameter[1][@name='p0' and @type='float'] and parameter[2][@name='p1' and @type='float']]"
		[Register ("setInfoWindowBackScale", "(FF)V", "GetSetInfoWindowBackScale_FFHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IInfoWindowManagerInvoker, ObtaRel.Droid")]
		void SetInfoWindowBackScale (float p0, float p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='IInfoWindowManager']/method[@name='setInfoWindowDisappearAnimation' and count(parameter)=1 and parameter[1][@name='p0' and @type='com.amap.api.maps.model.animation.Animation']]"
		[Register ("setInfoWindowDisappearAnimation", "(Lcom/amap/api/maps/model/animation/Animation;)V", "GetSetInfoWindowDisappearAnimation_Lcom_amap_api_maps_model_animation_Animation_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IInfoWindowManagerInvoker, ObtaRel.Droid")]
		void SetInfoWindowDisappearAnimation (global::Com.Amap.Api.Maps.Model.Animation.Animation p0);

		/// <summary>
		/// The moving animation takes the same Animation type as the appear and disappear setters.
		/// </summary>
		[Register ("setInfoWindowMovingAnimation", "(Lcom/amap/api/maps/model/animation/Animation;)V", "GetSetInfoWindowMovingAnimation_Lcom_amap_api_maps_model_animation_Animation_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IInfoWindowManagerInvoker, ObtaRel.Droid")]
		void SetInfoWindowMovingAnimation (global::Com.Amap.Api.Maps.Model.Animation.Animation p0);

		/// <summary>
		/// This startAnimation returns void ("()V"), unlike IAnimation.StartAnimation and
		/// IIglModel.StartAnimation, which return a boolean ("()Z"). Callers cannot learn here
		/// whether the info window animation started. Do not change the return type to match the
		/// others, because the registered signature must match the Java method exactly.
		/// </summary>
		[Register ("startAnimation", "()V", "GetStartAnimationHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IInfoWindowManagerInvoker, ObtaRel.Droid")]
		void StartAnimation ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='IMapFragmentDelegate']"
	[Register ("com/autonavi/amap/mapcore/interfaces/IMapFragmentDelegate", "", "Com.Autonavi.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker")]
	public interface IMapFragmentDelegate : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// Only a getter is registered. Check IsReady before using Map.
		/// </summary>
		bool IsReady {
			[Register ("isReady", "()Z", "GetIsReadyHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, ObtaRel.Droid")] get;
		}

		/// <summary>
		/// Map is read-only and returns the IAMap interface peer.
		/// </summary>
		global::Com.Autonavi.Amap.Mapcore.Interfaces.IAMap Map {
			// The getter returns a Java interface, which is wrapped through its Invoker.
			[Register ("getMap", "()Lcom/autonavi/amap/mapcore/interfaces/IAMap;", "GetGetMapHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, ObtaRel.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='IMapFragmentDelegate']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@name='p0' and @type='android.os.Bundle']]"
		[Register ("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, ObtaRel.Droid")]
		void OnCreate (global::Android.OS.Bundle p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='IMapFragmentDelegate']/method[@name='onCreateView' and count(parameter)=3 and parameter[1][@name='p0' and @type='android.view.LayoutInflater'] and parameter[2][@name='p1' and @type='android.view.ViewGroup'] and parameter[3][@name='p2' and @type='android.os.Bundle']]"
		[Register ("onCreateView", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Landroid/os/Bundle;)Landroid/view/View;", "GetOnCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Landroid_os_Bundle_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, ObtaRel.Droid")]
		global::Android.Views.View OnCreateView (global::Android.Views.LayoutInflater p0, global::Android.Views.ViewGroup p1, global::Android.OS.Bundle p2);

		/// <summary>
		/// OnDestroy is registered apart from OnDestroyView. Both are needed, to follow the
		/// fragment lifecycle.
		/// </summary>
		[Register ("onDestroy", "()V", "GetOnDestroyHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, ObtaRel.Droid")]
		void OnDestroy ();

		/// <summary>
		/// The view is torn down here, separately from OnDestroy.
		/// </summary>
		[Register ("onDestroyView", "()V", "GetOnDestroyViewHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, ObtaRel.Droid")]
		void OnDestroyView ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='IMapFragmentDelegate']/method[@name='onInflate' and count(parameter)=3 and parameter[1][@name='p0' and @type='android.app.Activity'] and parameter[2][@name='p1' and @type='com.amap.api.maps.AMapOptions'] and parameter[3][@name='p2' and @type='android.os.Bundle']]"
		[Register ("onInflate", "(Landroid/app/Activity;Lcom/amap/api/maps/AMapOptions;Landroid/os/Bundle;)V", "GetOnInflate_Landroid_app_Activity_Lcom_amap_api_maps_AMapOptions_Landroid_os_Bundle_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, ObtaRel.Droid")]
		void OnInflate (global::Android.App.Activity p0, global::Com.Amap.Api.Maps.AMapOptions p1, global::Android.OS.Bundle p2);

		/// <summary>
		/// This call has no arguments and is forwarded from the host's low-memory callback.
		/// </summary>
		[Register ("onLowMemory", "()V", "GetOnLowMemoryHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, ObtaRel.Droid")]
		void OnLowMemory ();

		/// <summary>
		/// OnPause pairs with OnResume, and each is registered on its own.
		/// </summary>
		[Register ("onPause", "()V", "GetOnPauseHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, ObtaRel.Droid")]
		void OnPause ();

		/// <summary>
		/// This call has no arguments and returns void.
		/// </summary>
		[Register ("onResume", "()V", "GetOnResumeHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, ObtaRel.Droid")]
		void OnResume ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='IMapFragmentDelegate']/method[@name='onSaveInstanceState' and count(parameter)=1 and parameter[1][@name='p0' and @type='android.os.Bundle']]"
		[Register ("onSaveInstanceState", "(Landroid/os/Bundle;)V", "GetOnSaveInstanceState_Landroid_os_Bundle_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, ObtaRel.Droid")]
		void OnSaveInstanceState (global::Android.OS.Bundle p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='IMapFragmentDelegate']/method[@name='setContext' and count(parameter)=1 and parameter[1][@name='p0' and @type='android.content.Context']]"
		[Register ("setContext", "(Landroid/content/Context;)V", "GetSetContext_Landroid_content_Context_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, ObtaRel.Droid")]
		void SetContext (global::Android.Content.Context p0);

		/// <summary>
		/// The options are passed as an AMapOptions peer.
		/// </summary>
		[Register ("setOptions", "(Lcom/amap/api/maps/AMapOptions;)V", "GetSetOptions_Lcom_amap_api_maps_AMapOptions_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, ObtaRel.Droid")]
		void SetOptions (global::Com.Amap.Api.Maps.AMapOptions p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/infc[@name='IMapFragmentDelegate']/method[@name='setVisibility' and count(parameter)=1 and parameter[1][@name='p0' and @type='int']]"
		[Register ("setVisibility", "(I)V", "GetSetVisibility_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, ObtaRel.Droid")]
		void SetVisibility (int p0);

	}
}
