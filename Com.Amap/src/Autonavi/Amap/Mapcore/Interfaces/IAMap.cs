/*
 * Gives C# code a typed view of the Java interface com.autonavi.amap.mapcore.interfaces.IAMap, so
 * calls on a managed reference run the matching Java method on a map object held by the Java
 * runtime. Each property accessor and method has a Register attribute giving its Java name and JNI
 * signature, which picks the exact Java method, and a connector string naming a handler on
 * IAMapInvoker, used when Java code calls into a managed implementation. The members cover camera
 * moves, creating overlays, setting listeners, OpenGL surface and frame entry points, and map
 * settings exposed as properties. Because the interface extends IJavaObject and IJavaPeerable,
 * each implementer is tied to a Java peer and its JNI handle.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Autonavi.Amap.Mapcore.Interfaces
{
    /// <summary>
    /// The third argument names the invoker type the runtime uses to wrap a Java object that
    /// implements this interface when it reaches managed code with no managed peer. A type
    /// registration has no JNI signature, so the second argument is empty.
    /// </summary>
    [Register("com/autonavi/amap/mapcore/interfaces/IAMap", "", "Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker")]
    public interface IAMap : IJavaObject, System.IDisposable, IJavaPeerable
    {
        /// <summary>
        /// Only a getter is registered, so the property is read-only. The signature
        /// ()Lcom/amap/api/maps/Projection; means a Java method with no arguments that returns a
        /// Projection object, which the binding wraps as the managed Projection type.
        /// </summary>
        global::Com.Amap.Api.Maps.Projection AMapProjection
        {
            // The connector has the form HandlerMethod:Type, Assembly. The runtime looks up
            // GetGetAMapProjectionHandler on IAMapInvoker by that text to build the path from Java
            // into a managed implementation, so renaming the invoker or its assembly without
            // changing every connector string breaks that lookup.
            [Register("getAMapProjection", "()Lcom/amap/api/maps/Projection;", "GetGetAMapProjectionHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
            get;
        }

        global::Com.Amap.Api.Maps.UiSettings AMapUiSettings
        {
            [Register("getAMapUiSettings", "()Lcom/amap/api/maps/UiSettings;", "GetGetAMapUiSettingsHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
            get;
        }

        /// <summary>
        /// The property name is the Java getter name with get removed, so it keeps the spelling of
        /// getCamerInfo. Renaming the C# property would not change which Java method runs, because
        /// the Register attribute decides that.
        /// </summary>
        global::Com.Amap.Api.Maps.Model.AMapCameraInfo CamerInfo
        {
            [Register("getCamerInfo", "()Lcom/amap/api/maps/model/AMapCameraInfo;", "GetGetCamerInfoHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
            get;
        }

        /// <summary>
        /// ()F takes no arguments and returns a Java float, which is the same 32-bit IEEE type as
        /// C# float, so the value passes through without conversion.
        /// </summary>
        float CameraAngle
        {
            [Register("getCameraAngle", "()F", "GetGetCameraAngleHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
            get;
        }

        global::Com.Amap.Api.Maps.Model.CameraPosition CameraPosition
        {
            [Register("getCameraPosition", "()Lcom/amap/api/maps/model/CameraPosition;", "GetGetCameraPositionHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
            get;
        }

        /// <summary>
        /// ()J returns a Java long, a signed 64-bit value that matches C# long, so the full range
        /// passes through unchanged.
        /// </summary>
        long GlOverlayMgrPtr
        {
            [Register("getGlOverlayMgrPtr", "()J", "GetGetGlOverlayMgrPtrHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
            get;
        }

        /// <summary>
        /// A read-write property needs both accessors registered: isIndoorEnabled for reads and
        /// setIndoorEnabled for writes. (Z)V means one Java boolean in and void out; the binding
        /// drops the is prefix of the Java getter to form the property name.
        /// </summary>
        bool IndoorEnabled
        {
            [Register("isIndoorEnabled", "()Z", "GetIsIndoorEnabledHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
            get;
            [Register("setIndoorEnabled", "(Z)V", "GetSetIndoorEnabled_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
            set;
        }

        global::Com.Amap.Api.Maps.InfoWindowAnimationManager InfoWindowAnimationManager
        {
            [Register("getInfoWindowAnimationManager", "()Lcom/amap/api/maps/InfoWindowAnimationManager;", "GetGetInfoWindowAnimationManagerHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
            get;
        }

        /// <summary>
        /// Unlike IndoorEnabled, this C# name keeps the Is prefix. Either way the Java method
        /// called is isMaploaded, and with no setter registered the property is read-only.
        /// </summary>
        bool IsMaploaded
        {
            [Register("isMaploaded", "()Z", "GetIsMaploadedHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
            get;
        }

        /// <summary>
        /// Returns an android.os.Handler. Work posted to a Handler runs on the thread of the Looper
        /// it was created with, and nothing here says which Looper the Java side used.
        /// </summary>
        global::Android.OS.Handler MainHandler
        {
            [Register("getMainHandler", "()Landroid/os/Handler;", "GetGetMainHandlerHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
            get;
        }

        global::Com.Autonavi.Amap.Mapcore.MapConfig MapConfig
        {
            [Register("getMapConfig", "()Lcom/autonavi/amap/mapcore/MapConfig;", "GetGetMapConfigHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
            get;
        }

        /// <summary>
        /// ()Ljava/lang/String; is marshaled to a C# string. A Java null comes back as a C# null,
        /// so callers should check before use.
        /// </summary>
        string MapContentApprovalNumber
        {
            [Register("getMapContentApprovalNumber", "()Ljava/lang/String;", "GetGetMapContentApprovalNumberHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
            get;
        }

        int MapHeight
        {
            [Register("getMapHeight", "()I", "GetGetMapHeightHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
            get;
        }

        /// <summary>
        /// The JNI signature returns a raw java.util.List, so the Java side does not enforce Marker
        /// elements. The IList&lt;Marker&gt; element type is declared by the binding and is not
        /// checked by JNI.
        /// </summary>
        System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.Marker> MapScreenMarkers
        {
            [Register("getMapScreenMarkers", "()Ljava/util/List;", "GetGetMapScreenMarkersHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
            get;
        }

        int MapTextZIndex
        {
            [Register("getMapTextZIndex", "()I", "GetGetMapTextZIndexHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
            get;
            [Register("setMapTextZIndex", "(I)V", "GetSetMapTextZIndex_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
            set;
        }

        /// <summary>
        /// Reads and writes a plain Java int. The interface defines no constants or range for it,
        /// so the Java implementation decides which values are valid.
        /// </summary>
        int MapType
        {
            [Register("getMapType", "()I", "GetGetMapTypeHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
            get;
            [Register("setMapType", "(I)V", "GetSetMapType_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
            set;
        }

        int MapWidth
        {
            [Register("getMapWidth", "()I", "GetGetMapWidthHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
            get;
        }

        /// <summary>
        /// MaxZoomLevel and MinZoomLevel are separate float properties, each with its own setter,
        /// and nothing in this declaration keeps the minimum at or below the maximum.
        /// ResetMinMaxZoomPreference is declared as a separate void call.
        /// </summary>
        float MaxZoomLevel
        {
            [Register("getMaxZoomLevel", "()F", "GetGetMaxZoomLevelHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
            get;
            [Register("setMaxZoomLevel", "(F)V", "GetSetMaxZoomLevel_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
            set;
        }

        float MinZoomLevel
        {
            [Register("getMinZoomLevel", "()F", "GetGetMinZoomLevelHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
            get;
            [Register("setMinZoomLevel", "(F)V", "GetSetMinZoomLevel_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
            set;
        }

        /// <summary>
        /// Returns the platform type android.location.Location, not a model type from the map
        /// library, so the platform Location API applies to the result.
        /// </summary>
        global::Android.Locations.Location MyLocation
        {
            [Register("getMyLocation", "()Landroid/location/Location;", "GetGetMyLocationHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
            get;
        }

        bool MyLocationEnabled
        {
            [Register("isMyLocationEnabled", "()Z", "GetIsMyLocationEnabledHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
            get;
            [Register("setMyLocationEnabled", "(Z)V", "GetSetMyLocationEnabled_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
            set;
        }

        /// <summary>
        /// The setter signature (Lcom/amap/api/maps/model/MyLocationStyle;)V takes the bound
        /// MyLocationStyle object and returns nothing, so the caller gets no confirmation from the
        /// call itself.
        /// </summary>
        global::Com.Amap.Api.Maps.Model.MyLocationStyle MyLocationStyle
        {
            [Register("getMyLocationStyle", "()Lcom/amap/api/maps/model/MyLocationStyle;", "GetGetMyLocationStyleHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
            get;
            [Register("setMyLocationStyle", "(Lcom/amap/api/maps/model/MyLocationStyle;)V", "GetSetMyLocationStyle_Lcom_amap_api_maps_model_MyLocationStyle_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
            set;
        }

        /// <summary>
        /// Another plain int property with both accessors registered. Like MapType, its accepted
        /// values are decided by the Java side and not by this interface.
        /// </summary>
        int RenderMode
        {
            [Register("getRenderMode", "()I", "GetGetRenderModeHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
            get;
            [Register("setRenderMode", "(I)V", "GetSetRenderMode_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
            set;
        }

        string SatelliteImageApprovalNumber
        {
            [Register("getSatelliteImageApprovalNumber", "()Ljava/lang/String;", "GetGetSatelliteImageApprovalNumberHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
            get;
        }

        float ScalePerPixel
        {
            [Register("getScalePerPixel", "()F", "GetGetScalePerPixelHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
            get;
        }

        float SkyHeight
        {
            [Register("getSkyHeight", "()F", "GetGetSkyHeightHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
            get;
        }

        bool TrafficEnabled
        {
            [Register("isTrafficEnabled", "()Z", "GetIsTrafficEnabledHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
            get;
            [Register("setTrafficEnabled", "(Z)V", "GetSetTrafficEnabled_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
            set;
        }

        /// <summary>
        /// Exposes the implementation's android.view.View object through ()Landroid/view/View;.
        /// </summary>
        global::Android.Views.View View
        {
            [Register("getView", "()Landroid/view/View;", "GetGetViewHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
            get;
        }

        /// <summary>
        /// The Add methods follow one pattern: an options object goes in and a Java object for the
        /// created item comes back. That object is wrapped as the managed type named in the return
        /// part of the JNI signature, here Arc from ArcOptions.
        /// </summary>
        [Register("addArc", "(Lcom/amap/api/maps/model/ArcOptions;)Lcom/amap/api/maps/model/Arc;", "GetAddArc_Lcom_amap_api_maps_model_ArcOptions_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        global::Com.Amap.Api.Maps.Model.Arc AddArc(global::Com.Amap.Api.Maps.Model.ArcOptions p0);

        /// <summary>
        /// Unlike most Add methods, this one takes no options object;
        /// ()Lcom/amap/api/maps/model/BuildingOverlay; has an empty argument list.
        /// </summary>
        [Register("addBuildingOverlay", "()Lcom/amap/api/maps/model/BuildingOverlay;", "GetAddBuildingOverlayHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        global::Com.Amap.Api.Maps.Model.BuildingOverlay AddBuildingOverlay();

        [Register("addCircle", "(Lcom/amap/api/maps/model/CircleOptions;)Lcom/amap/api/maps/model/Circle;", "GetAddCircle_Lcom_amap_api_maps_model_CircleOptions_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        global::Com.Amap.Api.Maps.Model.Circle AddCircle(global::Com.Amap.Api.Maps.Model.CircleOptions p0);

        [Register("addCrossVector", "(Lcom/amap/api/maps/model/CrossOverlayOptions;)Lcom/amap/api/maps/model/CrossOverlay;", "GetAddCrossVector_Lcom_amap_api_maps_model_CrossOverlayOptions_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        global::Com.Amap.Api.Maps.Model.CrossOverlay AddCrossVector(global::Com.Amap.Api.Maps.Model.CrossOverlayOptions p0);

        [Register("addGLModel", "(Lcom/amap/api/maps/model/GL3DModelOptions;)Lcom/amap/api/maps/model/GL3DModel;", "GetAddGLModel_Lcom_amap_api_maps_model_GL3DModelOptions_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        global::Com.Amap.Api.Maps.Model.GL3DModel AddGLModel(global::Com.Amap.Api.Maps.Model.GL3DModelOptions p0);

        [Register("addGroundOverlay", "(Lcom/amap/api/maps/model/GroundOverlayOptions;)Lcom/amap/api/maps/model/GroundOverlay;", "GetAddGroundOverlay_Lcom_amap_api_maps_model_GroundOverlayOptions_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        global::Com.Amap.Api.Maps.Model.GroundOverlay AddGroundOverlay(global::Com.Amap.Api.Maps.Model.GroundOverlayOptions p0);

        [Register("addMarker", "(Lcom/amap/api/maps/model/MarkerOptions;)Lcom/amap/api/maps/model/Marker;", "GetAddMarker_Lcom_amap_api_maps_model_MarkerOptions_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        global::Com.Amap.Api.Maps.Model.Marker AddMarker(global::Com.Amap.Api.Maps.Model.MarkerOptions p0);

        /// <summary>
        /// (Ljava/util/ArrayList;Z)Ljava/util/ArrayList; asks for a concrete java.util.ArrayList in
        /// both directions, so the binding converts the C# IList to and from that Java class. The
        /// second argument is a Java boolean.
        /// </summary>
        [Register("addMarkers", "(Ljava/util/ArrayList;Z)Ljava/util/ArrayList;", "GetAddMarkers_Ljava_util_ArrayList_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.Marker> AddMarkers(System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.MarkerOptions> p0, bool p1);

        [Register("addMultiPointOverlay", "(Lcom/amap/api/maps/model/MultiPointOverlayOptions;)Lcom/amap/api/maps/model/MultiPointOverlay;", "GetAddMultiPointOverlay_Lcom_amap_api_maps_model_MultiPointOverlayOptions_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        global::Com.Amap.Api.Maps.Model.MultiPointOverlay AddMultiPointOverlay(global::Com.Amap.Api.Maps.Model.MultiPointOverlayOptions p0);

        /// <summary>
        /// Takes no options and returns a RouteOverlay, like AddBuildingOverlay.
        /// </summary>
        [Register("addNaviRouteOverlay", "()Lcom/amap/api/maps/model/RouteOverlay;", "GetAddNaviRouteOverlayHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        global::Com.Amap.Api.Maps.Model.RouteOverlay AddNaviRouteOverlay();

        [Register("addNavigateArrow", "(Lcom/amap/api/maps/model/NavigateArrowOptions;)Lcom/amap/api/maps/model/NavigateArrow;", "GetAddNavigateArrow_Lcom_amap_api_maps_model_NavigateArrowOptions_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        global::Com.Amap.Api.Maps.Model.NavigateArrow AddNavigateArrow(global::Com.Amap.Api.Maps.Model.NavigateArrowOptions p0);

        /// <summary>
        /// (ILcom/autonavi/ae/gmap/gloverlay/GLTextureProperty;)V takes an int and a texture
        /// property and returns void, so unlike the Add methods around it, no handle for the result
        /// comes back.
        /// </summary>
        [Register("addOverlayTexture", "(ILcom/autonavi/ae/gmap/gloverlay/GLTextureProperty;)V", "GetAddOverlayTexture_ILcom_autonavi_ae_gmap_gloverlay_GLTextureProperty_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void AddOverlayTexture(int p0, global::Com.Autonavi.AE.Gmap.Gloverlay.GLTextureProperty p1);

        [Register("addParticleOverlay", "(Lcom/amap/api/maps/model/particle/ParticleOverlayOptions;)Lcom/amap/api/maps/model/particle/ParticleOverlay;", "GetAddParticleOverlay_Lcom_amap_api_maps_model_particle_ParticleOverlayOptions_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        global::Com.Amap.Api.Maps.Model.Particle.ParticleOverlay AddParticleOverlay(global::Com.Amap.Api.Maps.Model.Particle.ParticleOverlayOptions p0);

        [Register("addPolygon", "(Lcom/amap/api/maps/model/PolygonOptions;)Lcom/amap/api/maps/model/Polygon;", "GetAddPolygon_Lcom_amap_api_maps_model_PolygonOptions_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        global::Com.Amap.Api.Maps.Model.Polygon AddPolygon(global::Com.Amap.Api.Maps.Model.PolygonOptions p0);

        [Register("addPolyline", "(Lcom/amap/api/maps/model/PolylineOptions;)Lcom/amap/api/maps/model/Polyline;", "GetAddPolyline_Lcom_amap_api_maps_model_PolylineOptions_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        global::Com.Amap.Api.Maps.Model.Polyline AddPolyline(global::Com.Amap.Api.Maps.Model.PolylineOptions p0);

        [Register("addText", "(Lcom/amap/api/maps/model/TextOptions;)Lcom/amap/api/maps/model/Text;", "GetAddText_Lcom_amap_api_maps_model_TextOptions_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        global::Com.Amap.Api.Maps.Model.Text AddText(global::Com.Amap.Api.Maps.Model.TextOptions p0);

        [Register("addTileOverlay", "(Lcom/amap/api/maps/model/TileOverlayOptions;)Lcom/amap/api/maps/model/TileOverlay;", "GetAddTileOverlay_Lcom_amap_api_maps_model_TileOverlayOptions_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        global::Com.Amap.Api.Maps.Model.TileOverlay AddTileOverlay(global::Com.Amap.Api.Maps.Model.TileOverlayOptions p0);

        /// <summary>
        /// Takes a CameraUpdate and returns void. MoveCamera takes the same CameraUpdate type, so
        /// both can use one update object.
        /// </summary>
        [Register("animateCamera", "(Lcom/amap/api/maps/CameraUpdate;)V", "GetAnimateCamera_Lcom_amap_api_maps_CameraUpdate_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void AnimateCamera(global::Com.Amap.Api.Maps.CameraUpdate p0);

        [Register("animateCameraWithCallback", "(Lcom/amap/api/maps/CameraUpdate;Lcom/amap/api/maps/AMap$CancelableCallback;)V", "GetAnimateCameraWithCallback_Lcom_amap_api_maps_CameraUpdate_Lcom_amap_api_maps_AMap_CancelableCallback_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void AnimateCameraWithCallback(global::Com.Amap.Api.Maps.CameraUpdate p0, global::Com.Amap.Api.Maps.AMap.ICancelableCallback p1);

        /// <summary>
        /// In the signature, J after CameraUpdate is a 64-bit Java long for the duration. The $ in
        /// AMap$CancelableCallback marks a nested Java type, bound here as
        /// AMap.ICancelableCallback.
        /// </summary>
        [Register("animateCameraWithDurationAndCallback", "(Lcom/amap/api/maps/CameraUpdate;JLcom/amap/api/maps/AMap$CancelableCallback;)V", "GetAnimateCameraWithDurationAndCallback_Lcom_amap_api_maps_CameraUpdate_JLcom_amap_api_maps_AMap_CancelableCallback_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void AnimateCameraWithDurationAndCallback(global::Com.Amap.Api.Maps.CameraUpdate p0, long p1, global::Com.Amap.Api.Maps.AMap.ICancelableCallback p2);

        /// <summary>
        /// The signature takes four Java ints and two LatLng objects and returns an untyped
        /// android.util.Pair. The managed Pair exposes First and Second as Java objects, so callers
        /// must cast them to the types the Java side put in.
        /// </summary>
        [Register("calculateZoomToSpanLevel", "(IIIILcom/amap/api/maps/model/LatLng;Lcom/amap/api/maps/model/LatLng;)Landroid/util/Pair;", "GetCalculateZoomToSpanLevel_IIIILcom_amap_api_maps_model_LatLng_Lcom_amap_api_maps_model_LatLng_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        global::Android.Util.Pair CalculateZoomToSpanLevel(int p0, int p1, int p2, int p3, global::Com.Amap.Api.Maps.Model.LatLng p4, global::Com.Amap.Api.Maps.Model.LatLng p5);

        [Register("canStopMapRender", "()Z", "GetCanStopMapRenderHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        bool CanStopMapRender();

        /// <summary>
        /// Takes the same parameter types as GLSurfaceView.Renderer.onSurfaceChanged: a GL10 and
        /// two ints.
        /// </summary>
        [Register("changeSurface", "(Ljavax/microedition/khronos/opengles/GL10;II)V", "GetChangeSurface_Ljavax_microedition_khronos_opengles_GL10_IIHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void ChangeSurface(global::Javax.Microedition.Khronos.Opengles.IGL10 p0, int p1, int p2);

        [Register("checkMapState", "(Lcom/autonavi/ae/gmap/GLMapState;)V", "GetCheckMapState_Lcom_autonavi_ae_gmap_GLMapState_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void CheckMapState(global::Com.Autonavi.AE.Gmap.GLMapState p0);

        /// <summary>
        /// Both overloads register the Java name clear. The signatures ()V and (Z)V tell them
        /// apart, so the right Java overload is chosen by signature, not by name.
        /// </summary>
        [Register("clear", "()V", "GetClearHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void Clear();

        [Register("clear", "(Z)V", "GetClear_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void Clear(bool p0);

        /// <summary>
        /// (I)J takes a Java int and returns a 64-bit long. GlOverlayMgrPtr returns the same long
        /// type.
        /// </summary>
        [Register("createGLOverlay", "(I)J", "GetCreateGLOverlay_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        long CreateGLOverlay(int p0);

        /// <summary>
        /// Takes the same parameter types as GLSurfaceView.Renderer.onSurfaceCreated: a GL10 and an
        /// EGLConfig, from the javax.microedition.khronos packages.
        /// </summary>
        [Register("createSurface", "(Ljavax/microedition/khronos/opengles/GL10;Ljavax/microedition/khronos/egl/EGLConfig;)V", "GetCreateSurface_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void CreateSurface(global::Javax.Microedition.Khronos.Opengles.IGL10 p0, global::Javax.Microedition.Khronos.Egl.EGLConfig p1);

        /// <summary>
        /// Destroy runs a Java method on the peer. It is separate from IDisposable.Dispose, which
        /// releases the managed wrapper's reference to the Java object, and calling one does not
        /// call the other.
        /// </summary>
        [Register("destroy", "()V", "GetDestroyHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void Destroy();

        [Register("destroySurface", "(I)V", "GetDestroySurface_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void DestroySurface(int p0);

        /// <summary>
        /// Takes the same GL10 parameter as GLSurfaceView.Renderer.onDrawFrame. RenderSurface,
        /// further down, has the same signature.
        /// </summary>
        [Register("drawFrame", "(Ljavax/microedition/khronos/opengles/GL10;)V", "GetDrawFrame_Ljavax_microedition_khronos_opengles_GL10_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void DrawFrame(global::Javax.Microedition.Khronos.Opengles.IGL10 p0);

        /// <summary>
        /// ([Lcom/autonavi/amap/mapcore/DPoint;)V takes a Java array of DPoint objects and returns
        /// void. The binding marshals the C# array to a Java array for the call.
        /// </summary>
        [Register("getLatLngRect", "([Lcom/autonavi/amap/mapcore/DPoint;)V", "GetGetLatLngRect_arrayLcom_autonavi_amap_mapcore_DPoint_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void GetLatLngRect(global::Com.Autonavi.Amap.Mapcore.DPoint[] p0);

        /// <summary>
        /// Returns void and takes a listener, so the caller gets nothing back from the call itself.
        /// GetMapScreenShot has the same shape with a different listener type.
        /// </summary>
        [Register("getMapPrintScreen", "(Lcom/amap/api/maps/AMap$onMapPrintScreenListener;)V", "GetGetMapPrintScreen_Lcom_amap_api_maps_AMap_onMapPrintScreenListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void GetMapPrintScreen(global::Com.Amap.Api.Maps.AMap.IOnMapPrintScreenListener p0);

        [Register("getMapScreenShot", "(Lcom/amap/api/maps/AMap$OnMapScreenShotListener;)V", "GetGetMapScreenShot_Lcom_amap_api_maps_AMap_OnMapScreenShotListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void GetMapScreenShot(global::Com.Amap.Api.Maps.AMap.IOnMapScreenShotListener p0);

        /// <summary>
        /// ()[F returns a Java float array, which is marshaled to a C# float[]. GetViewMatrix has
        /// the same signature.
        /// </summary>
        [Register("getProjectionMatrix", "()[F", "GetGetProjectionMatrixHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        float[] GetProjectionMatrix();

        [Register("getViewMatrix", "()[F", "GetGetViewMatrixHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        float[] GetViewMatrix();

        /// <summary>
        /// Takes two LatLng values and returns a float directly. CalculateZoomToSpanLevel also
        /// takes pixel ints and returns a Pair.
        /// </summary>
        [Register("getZoomToSpanLevel", "(Lcom/amap/api/maps/model/LatLng;Lcom/amap/api/maps/model/LatLng;)F", "GetGetZoomToSpanLevel_Lcom_amap_api_maps_model_LatLng_Lcom_amap_api_maps_model_LatLng_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        float GetZoomToSpanLevel(global::Com.Amap.Api.Maps.Model.LatLng p0, global::Com.Amap.Api.Maps.Model.LatLng p1);

        [Register("moveCamera", "(Lcom/amap/api/maps/CameraUpdate;)V", "GetMoveCamera_Lcom_amap_api_maps_CameraUpdate_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void MoveCamera(global::Com.Amap.Api.Maps.CameraUpdate p0);

        [Register("onActivityPause", "()V", "GetOnActivityPauseHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void OnActivityPause();

        [Register("onActivityResume", "()V", "GetOnActivityResumeHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void OnActivityResume();

        [Register("onChangeFinish", "()V", "GetOnChangeFinishHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void OnChangeFinish();

        [Register("onFling", "()V", "GetOnFlingHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void OnFling();

        /// <summary>
        /// (I[B)V takes an int and a Java byte array. Java bytes are signed and C# bytes are
        /// unsigned, but both hold 8 bits, so values above 127 on the C# side appear negative in
        /// Java.
        /// </summary>
        [Register("onIndoorBuildingActivity", "(I[B)V", "GetOnIndoorBuildingActivity_IarrayBHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void OnIndoorBuildingActivity(int p0, byte[] p1);

        /// <summary>
        /// (Landroid/view/MotionEvent;)Z takes the platform MotionEvent and returns a Java boolean.
        /// </summary>
        [Register("onTouchEvent", "(Landroid/view/MotionEvent;)Z", "GetOnTouchEvent_Landroid_view_MotionEvent_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        bool OnTouchEvent(global::Android.Views.MotionEvent p0);

        /// <summary>
        /// The parameter is the bound Java.Lang.IRunnable. A managed object passed here must
        /// implement that Java interface, which in this binding model means it needs a Java peer,
        /// usually by deriving from Java.Lang.Object.
        /// </summary>
        [Register("queueEvent", "(Ljava/lang/Runnable;)V", "GetQueueEvent_Ljava_lang_Runnable_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void QueueEvent(global::Java.Lang.IRunnable p0);

        [Register("reloadMap", "()V", "GetReloadMapHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void ReloadMap();

        [Register("removeEngineGLOverlay", "(Lcom/autonavi/ae/gmap/gloverlay/BaseMapOverlay;)V", "GetRemoveEngineGLOverlay_Lcom_autonavi_ae_gmap_gloverlay_BaseMapOverlay_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void RemoveEngineGLOverlay(global::Com.Autonavi.AE.Gmap.Gloverlay.BaseMapOverlay p0);

        /// <summary>
        /// Both overloads register the Java name removecache and are told apart by signature: ()V,
        /// or one AMap$OnCacheRemoveListener argument.
        /// </summary>
        [Register("removecache", "()V", "GetRemovecacheHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void Removecache();

        [Register("removecache", "(Lcom/amap/api/maps/AMap$OnCacheRemoveListener;)V", "GetRemovecache_Lcom_amap_api_maps_AMap_OnCacheRemoveListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void Removecache(global::Com.Amap.Api.Maps.AMap.IOnCacheRemoveListener p0);

        [Register("renderSurface", "(Ljavax/microedition/khronos/opengles/GL10;)V", "GetRenderSurface_Ljavax_microedition_khronos_opengles_GL10_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void RenderSurface(global::Javax.Microedition.Khronos.Opengles.IGL10 p0);

        [Register("requestRender", "()V", "GetRequestRenderHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void RequestRender();

        [Register("resetMinMaxZoomPreference", "()V", "GetResetMinMaxZoomPreferenceHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void ResetMinMaxZoomPreference();

        [Register("resetRenderTime", "()V", "GetResetRenderTimeHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void ResetRenderTime();

        /// <summary>
        /// No getter is registered for this value, so it stays a method and not a property. The
        /// same holds for the other void Set methods that take one value.
        /// </summary>
        [Register("set3DBuildingEnabled", "(Z)V", "GetSet3DBuildingEnabled_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void Set3DBuildingEnabled(bool p0);

        [Register("setAMapGestureListener", "(Lcom/amap/api/maps/model/AMapGestureListener;)V", "GetSetAMapGestureListener_Lcom_amap_api_maps_model_AMapGestureListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void SetAMapGestureListener(global::Com.Amap.Api.Maps.Model.IAMapGestureListener p0);

        [Register("setCenterToPixel", "(II)V", "GetSetCenterToPixel_IIHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void SetCenterToPixel(int p0, int p1);

        /// <summary>
        /// Custom style can be passed as an options object here, or as a string through
        /// SetCustomMapStyleID and SetCustomMapStylePath. Each is a separate Java method.
        /// </summary>
        [Register("setCustomMapStyle", "(Lcom/amap/api/maps/model/CustomMapStyleOptions;)V", "GetSetCustomMapStyle_Lcom_amap_api_maps_model_CustomMapStyleOptions_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void SetCustomMapStyle(global::Com.Amap.Api.Maps.Model.CustomMapStyleOptions p0);

        [Register("setCustomMapStyleID", "(Ljava/lang/String;)V", "GetSetCustomMapStyleID_Ljava_lang_String_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void SetCustomMapStyleID(string p0);

        [Register("setCustomMapStylePath", "(Ljava/lang/String;)V", "GetSetCustomMapStylePath_Ljava_lang_String_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void SetCustomMapStylePath(string p0);

        [Register("setCustomRenderer", "(Lcom/amap/api/maps/CustomRenderer;)V", "GetSetCustomRenderer_Lcom_amap_api_maps_CustomRenderer_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void SetCustomRenderer(global::Com.Amap.Api.Maps.ICustomRenderer p0);

        [Register("setCustomTextureResourcePath", "(Ljava/lang/String;)V", "GetSetCustomTextureResourcePath_Ljava_lang_String_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void SetCustomTextureResourcePath(string p0);

        [Register("setIndoorBuildingInfo", "(Lcom/amap/api/maps/model/IndoorBuildingInfo;)V", "GetSetIndoorBuildingInfo_Lcom_amap_api_maps_model_IndoorBuildingInfo_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void SetIndoorBuildingInfo(global::Com.Amap.Api.Maps.Model.IndoorBuildingInfo p0);

        /// <summary>
        /// Both overloads register setInfoWindowAdapter and differ only in parameter type:
        /// AMap$CommonInfoWindowAdapter here, AMap$InfoWindowAdapter below. In C#, passing a bare
        /// null matches both and does not compile unless the argument is cast to one of the two
        /// interface types.
        /// </summary>
        [Register("setInfoWindowAdapter", "(Lcom/amap/api/maps/AMap$CommonInfoWindowAdapter;)V", "GetSetInfoWindowAdapter_Lcom_amap_api_maps_AMap_CommonInfoWindowAdapter_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void SetInfoWindowAdapter(global::Com.Amap.Api.Maps.AMap.ICommonInfoWindowAdapter p0);

        [Register("setInfoWindowAdapter", "(Lcom/amap/api/maps/AMap$InfoWindowAdapter;)V", "GetSetInfoWindowAdapter_Lcom_amap_api_maps_AMap_InfoWindowAdapter_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void SetInfoWindowAdapter(global::Com.Amap.Api.Maps.AMap.IInfoWindowAdapter p0);

        [Register("setLoadOfflineData", "(Z)V", "GetSetLoadOfflineData_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void SetLoadOfflineData(bool p0);

        [Register("setLocationSource", "(Lcom/amap/api/maps/LocationSource;)V", "GetSetLocationSource_Lcom_amap_api_maps_LocationSource_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void SetLocationSource(global::Com.Amap.Api.Maps.ILocationSource p0);

        [Register("setMapCustomEnable", "(Z)V", "GetSetMapCustomEnable_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void SetMapCustomEnable(bool p0);

        [Register("setMapLanguage", "(Ljava/lang/String;)V", "GetSetMapLanguage_Ljava_lang_String_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void SetMapLanguage(string p0);

        /// <summary>
        /// Takes a LatLngBounds object and returns void.
        /// </summary>
        [Register("setMapStatusLimits", "(Lcom/amap/api/maps/model/LatLngBounds;)V", "GetSetMapStatusLimits_Lcom_amap_api_maps_model_LatLngBounds_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void SetMapStatusLimits(global::Com.Amap.Api.Maps.Model.LatLngBounds p0);

        [Register("setMapTextEnable", "(Z)V", "GetSetMapTextEnable_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void SetMapTextEnable(bool p0);

        /// <summary>
        /// (IIIIIJ)V takes five 32-bit Java ints followed by one 64-bit long. The long matches the
        /// type that CreateGLOverlay returns.
        /// </summary>
        [Register("setMaskLayerParams", "(IIIIIJ)V", "GetSetMaskLayerParams_IIIIIJHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void SetMaskLayerParams(int p0, int p1, int p2, int p3, int p4, long p5);

        [Register("setMyLocationRotateAngle", "(F)V", "GetSetMyLocationRotateAngle_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void SetMyLocationRotateAngle(float p0);

        [Register("setMyLocationType", "(I)V", "GetSetMyLocationType_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void SetMyLocationType(int p0);

        [Register("setMyTrafficStyle", "(Lcom/amap/api/maps/model/MyTrafficStyle;)V", "GetSetMyTrafficStyle_Lcom_amap_api_maps_model_MyTrafficStyle_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void SetMyTrafficStyle(global::Com.Amap.Api.Maps.Model.MyTrafficStyle p0);

        /// <summary>
        /// Each listener setter takes one object of a bound Java interface type. A managed listener
        /// must implement that interface and so needs a Java peer, just as QueueEvent needs one for
        /// its argument.
        /// </summary>
        [Register("setOnCameraChangeListener", "(Lcom/amap/api/maps/AMap$OnCameraChangeListener;)V", "GetSetOnCameraChangeListener_Lcom_amap_api_maps_AMap_OnCameraChangeListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void SetOnCameraChangeListener(global::Com.Amap.Api.Maps.AMap.IOnCameraChangeListener p0);

        [Register("setOnIndoorBuildingActiveListener", "(Lcom/amap/api/maps/AMap$OnIndoorBuildingActiveListener;)V", "GetSetOnIndoorBuildingActiveListener_Lcom_amap_api_maps_AMap_OnIndoorBuildingActiveListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void SetOnIndoorBuildingActiveListener(global::Com.Amap.Api.Maps.AMap.IOnIndoorBuildingActiveListener p0);

        [Register("setOnInfoWindowClickListener", "(Lcom/amap/api/maps/AMap$OnInfoWindowClickListener;)V", "GetSetOnInfoWindowClickListener_Lcom_amap_api_maps_AMap_OnInfoWindowClickListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void SetOnInfoWindowClickListener(global::Com.Amap.Api.Maps.AMap.IOnInfoWindowClickListener p0);

        [Register("setOnMapClickListener", "(Lcom/amap/api/maps/AMap$OnMapClickListener;)V", "GetSetOnMapClickListener_Lcom_amap_api_maps_AMap_OnMapClickListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void SetOnMapClickListener(global::Com.Amap.Api.Maps.AMap.IOnMapClickListener p0);

        [Register("setOnMapLongClickListener", "(Lcom/amap/api/maps/AMap$OnMapLongClickListener;)V", "GetSetOnMapLongClickListener_Lcom_amap_api_maps_AMap_OnMapLongClickListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void SetOnMapLongClickListener(global::Com.Amap.Api.Maps.AMap.IOnMapLongClickListener p0);

        [Register("setOnMapTouchListener", "(Lcom/amap/api/maps/AMap$OnMapTouchListener;)V", "GetSetOnMapTouchListener_Lcom_amap_api_maps_AMap_OnMapTouchListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void SetOnMapTouchListener(global::Com.Amap.Api.Maps.AMap.IOnMapTouchListener p0);

        /// <summary>
        /// The Java name is setOnMaploadedListener but the parameter type is
        /// AMap$OnMapLoadedListener. The method is matched by the Register name and signature, so
        /// the different capitalisation in the two names does not matter.
        /// </summary>
        [Register("setOnMaploadedListener", "(Lcom/amap/api/maps/AMap$OnMapLoadedListener;)V", "GetSetOnMaploadedListener_Lcom_amap_api_maps_AMap_OnMapLoadedListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void SetOnMaploadedListener(global::Com.Amap.Api.Maps.AMap.IOnMapLoadedListener p0);

        [Register("setOnMarkerClickListener", "(Lcom/amap/api/maps/AMap$OnMarkerClickListener;)V", "GetSetOnMarkerClickListener_Lcom_amap_api_maps_AMap_OnMarkerClickListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void SetOnMarkerClickListener(global::Com.Amap.Api.Maps.AMap.IOnMarkerClickListener p0);

        [Register("setOnMarkerDragListener", "(Lcom/amap/api/maps/AMap$OnMarkerDragListener;)V", "GetSetOnMarkerDragListener_Lcom_amap_api_maps_AMap_OnMarkerDragListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void SetOnMarkerDragListener(global::Com.Amap.Api.Maps.AMap.IOnMarkerDragListener p0);

        [Register("setOnMultiPointClickListener", "(Lcom/amap/api/maps/AMap$OnMultiPointClickListener;)V", "GetSetOnMultiPointClickListener_Lcom_amap_api_maps_AMap_OnMultiPointClickListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void SetOnMultiPointClickListener(global::Com.Amap.Api.Maps.AMap.IOnMultiPointClickListener p0);

        [Register("setOnMyLocationChangeListener", "(Lcom/amap/api/maps/AMap$OnMyLocationChangeListener;)V", "GetSetOnMyLocationChangeListener_Lcom_amap_api_maps_AMap_OnMyLocationChangeListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void SetOnMyLocationChangeListener(global::Com.Amap.Api.Maps.AMap.IOnMyLocationChangeListener p0);

        [Register("setOnPOIClickListener", "(Lcom/amap/api/maps/AMap$OnPOIClickListener;)V", "GetSetOnPOIClickListener_Lcom_amap_api_maps_AMap_OnPOIClickListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void SetOnPOIClickListener(global::Com.Amap.Api.Maps.AMap.IOnPOIClickListener p0);

        [Register("setOnPolylineClickListener", "(Lcom/amap/api/maps/AMap$OnPolylineClickListener;)V", "GetSetOnPolylineClickListener_Lcom_amap_api_maps_AMap_OnPolylineClickListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void SetOnPolylineClickListener(global::Com.Amap.Api.Maps.AMap.IOnPolylineClickListener p0);

        /// <summary>
        /// Takes a plain Java int. No range is declared, so the Java side decides which values it
        /// accepts.
        /// </summary>
        [Register("setRenderFps", "(I)V", "GetSetRenderFps_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void SetRenderFps(int p0);

        [Register("setRoadArrowEnable", "(Z)V", "GetSetRoadArrowEnable_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void SetRoadArrowEnable(bool p0);

        [Register("setRunLowFrame", "(Z)V", "GetSetRunLowFrame_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void SetRunLowFrame(bool p0);

        /// <summary>
        /// Takes a Java int; nothing here limits it to any set of values.
        /// </summary>
        [Register("setVisibilityEx", "(I)V", "GetSetVisibilityEx_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void SetVisibilityEx(int p0);

        [Register("setZOrderOnTop", "(Z)V", "GetSetZOrderOnTop_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void SetZOrderOnTop(bool p0);

        [Register("setZoomScaleParam", "(F)V", "GetSetZoomScaleParam_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void SetZoomScaleParam(float p0);

        /// <summary>
        /// Takes no arguments and returns void. Whether it fires the ICancelableCallback passed to
        /// the animate methods is not stated by this signature.
        /// </summary>
        [Register("stopAnimation", "()V", "GetStopAnimationHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapInvoker, ObtaRel.Droid")]
        void StopAnimation();
    }
}
