/*
 * Declares C# views of five Java interfaces for map overlays and map projection: polygon,
 * polyline, text, tile overlay and projection. They let .NET code on Android call these Java types
 * and also implement them. Each member's Register attribute gives the Java method name, its JNI
 * signature and a connector string naming a handler on the matching Invoker type. The runtime uses
 * the name and signature to find the Java method, and uses the handler to route calls from Java
 * into a managed implementation. Java get/set pairs become C# properties and all other Java
 * methods become C# methods; the interfaces hold no code of their own.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Schema;
using Android.Runtime;
namespace Com.Autonavi.Amap.Mapcore.Interfaces {
    /// <summary>
    /// The type-level Register pairs the JNI type name (slashes, not dots) with the Invoker class
    /// the runtime uses when a Java object of this interface reaches managed code without its own
    /// managed wrapper. Renaming that Invoker means changing this string and every member handler
    /// string below.
    /// </summary>
    [Register ("com/autonavi/amap/mapcore/interfaces/IPolygon", "", "Com.Autonavi.Amap.Mapcore.Interfaces.IPolygonInvoker")]
    public interface IPolygon : global::Com.Autonavi.Amap.Mapcore.Interfaces.IOverlay {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolygon']/method[@name='getFillColor' and count(parameter)=0]"
        int FillColor {
            // The JNI signature "()I" means no arguments and a Java int return, matched to the C#
            // int. Getter and setter fold into one property only because the setter's "(I)V" takes
            // the same type the getter returns, so changing the C# type without changing both
            // signatures breaks the runtime lookup of the Java method.
            [Register ("getFillColor", "()I", "GetGetFillColorHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolygonInvoker, ObtaRel.Droid")] get;
            // The handler string is "Method:Type, Assembly". Here the assembly is ObtaRel.Droid,
            // so moving this binding to another assembly means changing every handler string that
            // names it.
            [Register ("setFillColor", "(I)V", "GetSetFillColor_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolygonInvoker, ObtaRel.Droid")] set;
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolygon']/method[@name='getHoleOptions' and count(parameter)=0]"
        global::System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.BaseHoleOptions> HoleOptions {
            // "()Ljava/util/List;" names the raw Java List with no element type, because JNI
            // signatures carry no generics. Nothing in the signature requires the elements to be
            // BaseHoleOptions; that element type comes only from this C# declaration.
            [Register ("getHoleOptions", "()Ljava/util/List;", "GetGetHoleOptionsHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolygonInvoker, ObtaRel.Droid")] get;
            // The setter takes the same List type. Its handler name encodes the parameter
            // signature (Ljava_util_List_), which keeps it distinct from the getter's handler so
            // each accessor reaches its own Java method.
            [Register ("setHoleOptions", "(Ljava/util/List;)V", "GetSetHoleOptions_Ljava_util_List_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolygonInvoker, ObtaRel.Droid")] set;
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolygon']/method[@name='getPoints' and count(parameter)=0]"
        global::System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.LatLng> Points {
            // IPolyline declares an identically named Points property with the same JNI
            // signatures. Its handler strings name IPolylineInvoker instead, so the two are routed
            // separately even though the Java method names match.
            [Register ("getPoints", "()Ljava/util/List;", "GetGetPointsHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolygonInvoker, ObtaRel.Droid")] get;
            // setPoints receives a Java List, so a C# IList passed here has to be marshalled into
            // a Java list before the call reaches Java.
            [Register ("setPoints", "(Ljava/util/List;)V", "GetSetPoints_Ljava_util_List_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolygonInvoker, ObtaRel.Droid")] set;
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolygon']/method[@name='getStrokeColor' and count(parameter)=0]"
        int StrokeColor {
            // StrokeColor follows the same "()I"/"(I)V" pattern as FillColor. Its handler names
            // come from the Java method name plus a suffix for the parameter types, "_I" for one
            // int.
            [Register ("getStrokeColor", "()I", "GetGetStrokeColorHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolygonInvoker, ObtaRel.Droid")] get;
            [Register ("setStrokeColor", "(I)V", "GetSetStrokeColor_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolygonInvoker, ObtaRel.Droid")] set;
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolygon']/method[@name='getStrokeWidth' and count(parameter)=0]"
        float StrokeWidth {
            // "F" is the Java float, matching the 32-bit C# float. A double value needs an
            // explicit cast at the call site, because C# does not narrow double to float
            // implicitly.
            [Register ("getStrokeWidth", "()F", "GetGetStrokeWidthHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolygonInvoker, ObtaRel.Droid")] get;
            [Register ("setStrokeWidth", "(F)V", "GetSetStrokeWidth_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolygonInvoker, ObtaRel.Droid")] set;
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolygon']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.LatLng']]"
        [Register ("contains", "(Lcom/amap/api/maps/model/LatLng;)Z", "GetContains_Lcom_amap_api_maps_model_LatLng_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolygonInvoker, ObtaRel.Droid")]
        bool Contains (global::Com.Amap.Api.Maps.Model.LatLng p0);
    }

    /// <summary>
    /// IPolyline, like IPolygon, extends IOverlay, so implementers also carry every member IOverlay
    /// declares; the members here add color, width, dash, geodesic, ratio and texture settings.
    /// </summary>
    [Register ("com/autonavi/amap/mapcore/interfaces/IPolyline", "", "Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker")]
    public interface IPolyline : global::Com.Autonavi.Amap.Mapcore.Interfaces.IOverlay {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolyline']/method[@name='getColor' and count(parameter)=0]"
        int Color {
            // A polyline has a single Color rather than separate stroke and fill values, using the
            // same int mapping as the polygon colors.
            [Register ("getColor", "()I", "GetGetColorHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker, ObtaRel.Droid")] get;
            [Register ("setColor", "(I)V", "GetSetColor_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker, ObtaRel.Droid")] set;
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolyline']/method[@name='isDottedLine' and count(parameter)=0]"
        bool DottedLine {
            // Java boolean getters named isX bind to a property without the "is" prefix, so
            // isDottedLine becomes DottedLine. The "Z" in "()Z" and "(Z)V" is the JNI code for
            // boolean.
            [Register ("isDottedLine", "()Z", "GetIsDottedLineHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker, ObtaRel.Droid")] get;
            [Register ("setDottedLine", "(Z)V", "GetSetDottedLine_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker, ObtaRel.Droid")] set;
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolyline']/method[@name='isGeodesic' and count(parameter)=0]"
        bool Geodesic {
            // The handler is GetIsGeodesicHandler, keeping the Java getter name isGeodesic rather
            // than the property name. The handler string therefore has to follow the Java method,
            // not the C# property.
            [Register ("isGeodesic", "()Z", "GetIsGeodesicHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker, ObtaRel.Droid")] get;
            [Register ("setGeodesic", "(Z)V", "GetSetGeodesic_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker, ObtaRel.Droid")] set;
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolyline']/method[@name='getOptions' and count(parameter)=0]"
        global::Com.Amap.Api.Maps.Model.PolylineOptions Options {
            // The "Lcom/amap/api/maps/model/PolylineOptions;" form names the returned Java class
            // with slashes. It has to match the class the Java interface declares, or the method
            // lookup fails.
            [Register ("getOptions", "()Lcom/amap/api/maps/model/PolylineOptions;", "GetGetOptionsHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker, ObtaRel.Droid")] get;
            // The setter's handler name mangles the parameter type into
            // Lcom_amap_api_maps_model_PolylineOptions_, with slashes replaced by underscores.
            // Methods with different parameter types get distinct handler names this way.
            [Register ("setOptions", "(Lcom/amap/api/maps/model/PolylineOptions;)V", "GetSetOptions_Lcom_amap_api_maps_model_PolylineOptions_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker, ObtaRel.Droid")] set;
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolyline']/method[@name='getPoints' and count(parameter)=0]"
        global::System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.LatLng> Points {
            [Register ("getPoints", "()Ljava/util/List;", "GetGetPointsHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker, ObtaRel.Droid")] get;
            // Uses the same LatLng list mapping as the polygon's Points. GetNearestLatLng below
            // takes one LatLng and returns another, per its
            // "(Lcom/amap/api/maps/model/LatLng;)Lcom/amap/api/maps/model/LatLng;" signature.
            [Register ("setPoints", "(Ljava/util/List;)V", "GetSetPoints_Ljava_util_List_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker, ObtaRel.Droid")] set;
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolyline']/method[@name='getShownRatio' and count(parameter)=0]"
        float ShownRatio {
            // ShownRatio is a get/set float property. SetShowRange below takes two floats in one
            // call and stays a plain method, because no getter returns that pair.
            [Register ("getShownRatio", "()F", "GetGetShownRatioHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker, ObtaRel.Droid")] get;
            // The handler suffix "_F" encodes the single float parameter, the same scheme that
            // produces "_IHandler" for int setters and "_ZHandler" for boolean setters.
            [Register ("setShownRatio", "(F)V", "GetSetShownRatio_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker, ObtaRel.Droid")] set;
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolyline']/method[@name='getWidth' and count(parameter)=0]"
        float Width {
            [Register ("getWidth", "()F", "GetGetWidthHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker, ObtaRel.Droid")] get;
            // SetTransparency, though also a single-float setter, is bound as a method rather than
            // a property, because this interface declares no getTransparency to pair it with.
            [Register ("setWidth", "(F)V", "GetSetWidth_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker, ObtaRel.Droid")] set;
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolyline']/method[@name='getNearestLatLng' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.LatLng']]"
        [Register ("getNearestLatLng", "(Lcom/amap/api/maps/model/LatLng;)Lcom/amap/api/maps/model/LatLng;", "GetGetNearestLatLng_Lcom_amap_api_maps_model_LatLng_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker, ObtaRel.Droid")]
        global::Com.Amap.Api.Maps.Model.LatLng GetNearestLatLng (global::Com.Amap.Api.Maps.Model.LatLng p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolyline']/method[@name='setCustemTextureIndex' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
        [Register ("setCustemTextureIndex", "(Ljava/util/List;)V", "GetSetCustemTextureIndex_Ljava_util_List_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker, ObtaRel.Droid")]
        void SetCustemTextureIndex (global::System.Collections.Generic.IList<global::Java.Lang.Integer> p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolyline']/method[@name='setCustomTexture' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.BitmapDescriptor']]"
        [Register ("setCustomTexture", "(Lcom/amap/api/maps/model/BitmapDescriptor;)V", "GetSetCustomTexture_Lcom_amap_api_maps_model_BitmapDescriptor_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker, ObtaRel.Droid")]
        void SetCustomTexture (global::Com.Amap.Api.Maps.Model.BitmapDescriptor p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolyline']/method[@name='setCustomTextureList' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
        [Register ("setCustomTextureList", "(Ljava/util/List;)V", "GetSetCustomTextureList_Ljava_util_List_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker, ObtaRel.Droid")]
        void SetCustomTextureList (global::System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.BitmapDescriptor> p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolyline']/method[@name='setShowRange' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
        [Register ("setShowRange", "(FF)V", "GetSetShowRange_FFHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker, ObtaRel.Droid")]
        void SetShowRange (float p0, float p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IPolyline']/method[@name='setTransparency' and count(parameter)=1 and parameter[1][@type='float']]"
        [Register ("setTransparency", "(F)V", "GetSetTransparency_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IPolylineInvoker, ObtaRel.Droid")]
        void SetTransparency (float p0);

    }

    /// <summary>
    /// IProjection does not extend IOverlay; it derives directly from IJavaObject and
    /// IJavaPeerable. A managed implementation must therefore supply a Java handle and peer state
    /// itself, which in practice means deriving from Java.Lang.Object.
    /// </summary>
    [Register ("com/autonavi/amap/mapcore/interfaces/IProjection", "", "Com.Autonavi.Amap.Mapcore.Interfaces.IProjectionInvoker")]
    public interface IProjection : IJavaObject, global::Java.Interop.IJavaPeerable {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IProjection']/method[@name='getCameraInfo' and count(parameter)=0]"
        global::Com.Amap.Api.Maps.Model.AMapCameraInfo CameraInfo {
            // The Java interface declares getCameraInfo with no matching setter, so only a getter
            // is registered and the property cannot be assigned from C#.
            [Register ("getCameraInfo", "()Lcom/amap/api/maps/model/AMapCameraInfo;", "GetGetCameraInfoHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IProjectionInvoker, ObtaRel.Droid")] get;
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IProjection']/method[@name='getVisibleRegion' and count(parameter)=0]"
        global::Com.Amap.Api.Maps.Model.VisibleRegion VisibleRegion {
            // Also get-only. The methods below convert between Android Point values (int pixel
            // coordinates), PointF values and LatLng. FromScreenLocation takes a Point and returns
            // a LatLng, and ToScreenLocation goes the other way.
            [Register ("getVisibleRegion", "()Lcom/amap/api/maps/model/VisibleRegion;", "GetGetVisibleRegionHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IProjectionInvoker, ObtaRel.Droid")] get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IProjection']/method[@name='fromBoundsToTile' and count(parameter)=3 and parameter[1][@type='com.amap.api.maps.model.LatLngBounds'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register ("fromBoundsToTile", "(Lcom/amap/api/maps/model/LatLngBounds;II)Lcom/amap/api/maps/model/TileProjection;", "GetFromBoundsToTile_Lcom_amap_api_maps_model_LatLngBounds_IIHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IProjectionInvoker, ObtaRel.Droid")]
        global::Com.Amap.Api.Maps.Model.TileProjection FromBoundsToTile (global::Com.Amap.Api.Maps.Model.LatLngBounds p0, int p1, int p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IProjection']/method[@name='fromScreenLocation' and count(parameter)=1 and parameter[1][@type='android.graphics.Point']]"
        [Register ("fromScreenLocation", "(Landroid/graphics/Point;)Lcom/amap/api/maps/model/LatLng;", "GetFromScreenLocation_Landroid_graphics_Point_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IProjectionInvoker, ObtaRel.Droid")]
        global::Com.Amap.Api.Maps.Model.LatLng FromScreenLocation (global::Android.Graphics.Point p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IProjection']/method[@name='getMapBounds' and count(parameter)=2 and parameter[1][@type='com.amap.api.maps.model.LatLng'] and parameter[2][@type='float']]"
        [Register ("getMapBounds", "(Lcom/amap/api/maps/model/LatLng;F)Lcom/amap/api/maps/model/LatLngBounds;", "GetGetMapBounds_Lcom_amap_api_maps_model_LatLng_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IProjectionInvoker, ObtaRel.Droid")]
        global::Com.Amap.Api.Maps.Model.LatLngBounds GetMapBounds (global::Com.Amap.Api.Maps.Model.LatLng p0, float p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IProjection']/method[@name='toMapLenWithWin' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("toMapLenWithWin", "(I)F", "GetToMapLenWithWin_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IProjectionInvoker, ObtaRel.Droid")]
        float ToMapLenWithWin (int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IProjection']/method[@name='toMapLocation' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.LatLng']]"
        [Register ("toMapLocation", "(Lcom/amap/api/maps/model/LatLng;)Landroid/graphics/PointF;", "GetToMapLocation_Lcom_amap_api_maps_model_LatLng_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IProjectionInvoker, ObtaRel.Droid")]
        global::Android.Graphics.PointF ToMapLocation (global::Com.Amap.Api.Maps.Model.LatLng p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IProjection']/method[@name='toScreenLocation' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.LatLng']]"
        [Register ("toScreenLocation", "(Lcom/amap/api/maps/model/LatLng;)Landroid/graphics/Point;", "GetToScreenLocation_Lcom_amap_api_maps_model_LatLng_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IProjectionInvoker, ObtaRel.Droid")]
        global::Android.Graphics.Point ToScreenLocation (global::Com.Amap.Api.Maps.Model.LatLng p0);

    }

    /// <summary>
    /// IText extends IOverlayImage rather than IOverlay, so its text members sit on top of whatever
    /// that interface declares.
    /// </summary>
    [Register ("com/autonavi/amap/mapcore/interfaces/IText", "", "Com.Autonavi.Amap.Mapcore.Interfaces.ITextInvoker")]
    public interface IText : global::Com.Autonavi.Amap.Mapcore.Interfaces.IOverlayImage {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IText']/method[@name='getAlignX' and count(parameter)=0]"
        int AlignX {
            // AlignX and AlignY are read-only here. The only alignment writer in this interface is
            // SetAlign, which takes two ints in a single call.
            [Register ("getAlignX", "()I", "GetGetAlignXHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ITextInvoker, ObtaRel.Droid")] get;
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IText']/method[@name='getAlignY' and count(parameter)=0]"
        int AlignY {
            // The handler is GetGetAlignYHandler; the doubled "GetGet" comes from the Get prefix
            // used for every handler plus the Java getter name getAlignY.
            [Register ("getAlignY", "()I", "GetGetAlignYHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ITextInvoker, ObtaRel.Droid")] get;
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IText']/method[@name='getBackgroundColor' and count(parameter)=0]"
        int BackgroundColor {
            // BackgroundColor and FontColor use the same int mapping as the polygon and polyline
            // colors, through the "()I" and "(I)V" signatures.
            [Register ("getBackgroundColor", "()I", "GetGetBackgroundColorHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ITextInvoker, ObtaRel.Droid")] get;
            [Register ("setBackgroundColor", "(I)V", "GetSetBackgroundColor_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ITextInvoker, ObtaRel.Droid")] set;
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IText']/method[@name='getFontColor' and count(parameter)=0]"
        int FontColor {
            [Register ("getFontColor", "()I", "GetGetFontColorHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ITextInvoker, ObtaRel.Droid")] get;
            [Register ("setFontColor", "(I)V", "GetSetFontColor_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ITextInvoker, ObtaRel.Droid")] set;
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IText']/method[@name='getFontSize' and count(parameter)=0]"
        int FontSize {
            // FontSize is an int ("()I"), unlike the float widths elsewhere in this file, so
            // fractional sizes cannot be passed through it.
            [Register ("getFontSize", "()I", "GetGetFontSizeHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ITextInvoker, ObtaRel.Droid")] get;
            [Register ("setFontSize", "(I)V", "GetSetFontSize_IHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ITextInvoker, ObtaRel.Droid")] set;
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IText']/method[@name='getText' and count(parameter)=0]"
        string Text {
            // "Ljava/lang/String;" maps to the C# string. Each get and set marshals the value
            // between a Java string and a .NET string across JNI.
            [Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ITextInvoker, ObtaRel.Droid")] get;
            // The setter's handler name spells out Ljava_lang_String_ from its parameter type,
            // following the same mangling as the list and options setters.
            [Register ("setText", "(Ljava/lang/String;)V", "GetSetText_Ljava_lang_String_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.ITextInvoker, ObtaRel.Droid")] set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IText']/method[@name='setAlign' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("setAlign", "(II)V", "GetSetAlign_IIHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ITextInvoker, ObtaRel.Droid")]
        void SetAlign (int p0, int p1);
        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IText']/method[@name='getTypeface' and count(parameter)=0]"
        global::Android.Graphics.Typeface Typeface {
            // Typeface is the bound Android.Graphics.Typeface for android/graphics/Typeface. It
            // crosses JNI as an object reference, not as a value.
            [Register ("getTypeface", "()Landroid/graphics/Typeface;", "GetGetTypefaceHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ITextInvoker, ObtaRel.Droid")] get;
            // Both accessors name android/graphics/Typeface in their signatures, so the property
            // type cannot change unless both signatures change with it.
            [Register ("setTypeface", "(Landroid/graphics/Typeface;)V", "GetSetTypeface_Landroid_graphics_Typeface_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.ITextInvoker, ObtaRel.Droid")] set;
        }
    }

    /// <summary>
    /// ITileOverlay, like IProjection, derives directly from IJavaObject and IJavaPeerable rather
    /// than from IOverlay, so Id, Visible and ZIndex are declared here directly.
    /// </summary>
    [Register ("com/autonavi/amap/mapcore/interfaces/ITileOverlay", "", "Com.Autonavi.Amap.Mapcore.Interfaces.ITileOverlayInvoker")]
    public interface ITileOverlay : IJavaObject, global::Java.Interop.IJavaPeerable {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='ITileOverlay']/method[@name='getId' and count(parameter)=0]"
        string Id {
            // Id is get-only and returns a Java String mapped to a C# string; there is no setter
            // to assign it from managed code.
            [Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ITileOverlayInvoker, ObtaRel.Droid")] get;
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='ITileOverlay']/method[@name='isVisible' and count(parameter)=0]"
        bool Visible {
            // Visible follows the isX rule: the Java isVisible and setVisible combine into one
            // bool property, with "Z" as the JNI boolean code.
            [Register ("isVisible", "()Z", "GetIsVisibleHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ITileOverlayInvoker, ObtaRel.Droid")] get;
            [Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ITileOverlayInvoker, ObtaRel.Droid")] set;
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='ITileOverlay']/method[@name='getZIndex' and count(parameter)=0]"
        float ZIndex {
            // ZIndex is a float. The remaining members (ClearTileCache, Destroy, EqualsRemote,
            // HashCodeRemote, Remove) stay plain methods because their Java names do not follow
            // the get, set or is pattern.
            [Register ("getZIndex", "()F", "GetGetZIndexHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ITileOverlayInvoker, ObtaRel.Droid")] get;
            // The setter's "(F)V" takes one float and returns void, matching the "()F" getter
            // above so the two can share one property.
            [Register ("setZIndex", "(F)V", "GetSetZIndex_FHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ITileOverlayInvoker, ObtaRel.Droid")] set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='ITileOverlay']/method[@name='clearTileCache' and count(parameter)=0]"
        [Register ("clearTileCache", "()V", "GetClearTileCacheHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ITileOverlayInvoker, ObtaRel.Droid")]
        void ClearTileCache ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='ITileOverlay']/method[@name='destroy' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("destroy", "(Z)V", "GetDestroy_ZHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ITileOverlayInvoker, ObtaRel.Droid")]
        void Destroy (bool p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='ITileOverlay']/method[@name='equalsRemote' and count(parameter)=1 and parameter[1][@type='com.autonavi.amap.mapcore.interfaces.ITileOverlay']]"
        [Register ("equalsRemote", "(Lcom/autonavi/amap/mapcore/interfaces/ITileOverlay;)Z", "GetEqualsRemote_Lcom_autonavi_amap_mapcore_interfaces_ITileOverlay_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.ITileOverlayInvoker, ObtaRel.Droid")]
        bool EqualsRemote (global::Com.Autonavi.Amap.Mapcore.Interfaces.ITileOverlay p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='ITileOverlay']/method[@name='hashCodeRemote' and count(parameter)=0]"
        [Register ("hashCodeRemote", "()I", "GetHashCodeRemoteHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ITileOverlayInvoker, ObtaRel.Droid")]
        int HashCodeRemote ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='ITileOverlay']/method[@name='remove' and count(parameter)=0]"
        [Register ("remove", "()V", "GetRemoveHandler:Com.Autonavi.Amap.Mapcore.Interfaces.ITileOverlayInvoker, ObtaRel.Droid")]
        void Remove ();

    }
}
