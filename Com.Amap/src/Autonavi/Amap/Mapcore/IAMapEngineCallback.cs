/*
 * Declares the C# side of a Java callback interface in the map core package, so Java code can call
 * into managed implementations. The interface's Register attribute names the Java type and the
 * invoker type that wraps Java-side objects. Each method's Register attribute maps one Java
 * method, and its JNI signature fixes the argument and return types. Several methods exchange raw
 * byte arrays, whose layout is not defined here.
 */
using System;

using Android.Runtime;
using Com.Autonavi.Amap.Mapcore;

namespace Com.Autonavi.Amap.Mapcore
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.autonavi.amap.mapcore']/interface[@name='IAMapEngineCallback']"
	[Register("com/autonavi/amap/mapcore/IAMapEngineCallback", "", "Com.Autonavi.Amap.Mapcore.IAMapEngineCallbackInvoker")]
	public partial interface IAMapEngineCallback : IJavaObject
	{

		/// <summary>
		/// The first Register argument must match the Java method name and the second its JNI
		/// signature. The handler in the third is resolved from the invoker type in the
		/// ObtaRel.Droid assembly, so renaming either breaks dispatch.
		/// </summary>
		[Register("OnIndoorBuildingActivity", "(I[B)V", "GetOnIndoorBuildingActivity_IarrayBHandler:Com.Autonavi.Amap.Mapcore.IAMapEngineCallbackInvoker, ObtaRel.Droid")]
		void OnIndoorBuildingActivity(int p0, byte[] p1);

		/// <summary>
		/// The "Ljava/lang/Object;" descriptor accepts any Java object, so the parameter is the
		/// general Java.Lang.Object peer rather than a specific bound type.
		/// </summary>
		[Register("cancelRequireMapData", "(Ljava/lang/Object;)V", "GetCancelRequireMapData_Ljava_lang_Object_Handler:Com.Autonavi.Amap.Mapcore.IAMapEngineCallbackInvoker, ObtaRel.Droid")]
		void CancelRequireMapData(Java.Lang.Object p0);

		/// <summary>
		/// The descriptor "()I" means no arguments and a Java int result, which maps directly to a
		/// C# int.
		/// </summary>
		[Register("generateRequestId", "()I", "GetGenerateRequestIdHandler:Com.Autonavi.Amap.Mapcore.IAMapEngineCallbackInvoker, ObtaRel.Droid")]
		int GenerateRequestId();

		[Register("onMapRender", "(II)V", "GetOnMapRender_IIHandler:Com.Autonavi.Amap.Mapcore.IAMapEngineCallbackInvoker, ObtaRel.Droid")]
		void OnMapRender(int p0, int p1);

		/// <summary>
		/// In "(ILjava/lang/String;I)V", the Java String descriptor sits between two ints, so the
		/// C# string parameter must stay in the middle position.
		/// </summary>
		[Register("reloadMapResource", "(ILjava/lang/String;I)V", "GetReloadMapResource_ILjava_lang_String_IHandler:Com.Autonavi.Amap.Mapcore.IAMapEngineCallbackInvoker, ObtaRel.Droid")]
		void ReloadMapResource(int p0, string p1, int p2);

		[Register("requireCharBitmap", "(III)[B", "GetRequireCharBitmap_IIIHandler:Com.Autonavi.Amap.Mapcore.IAMapEngineCallbackInvoker, ObtaRel.Droid")]
		byte[] RequireCharBitmap(int p0, int p1, int p2);

		/// <summary>
		/// "(I[III)[B" decodes as int, int array, int, int, returning a byte array; the C#
		/// parameter order mirrors that sequence exactly.
		/// </summary>
		[Register("requireCharsWidths", "(I[III)[B", "GetRequireCharsWidths_IarrayIIIHandler:Com.Autonavi.Amap.Mapcore.IAMapEngineCallbackInvoker, ObtaRel.Droid")]
		byte[] RequireCharsWidths(int p0, int[] p1, int p2, int p3);

		/// <summary>
		/// Obsolete only raises a compile-time warning for managed callers; the Register binding
		/// below is unchanged, so Java calls still reach implementations.
		/// </summary>
		[Obsolete("deprecated")]
		[Register("requireMapData", "(I[B)V", "GetRequireMapData_IarrayBHandler:Com.Autonavi.Amap.Mapcore.IAMapEngineCallbackInvoker, ObtaRel.Droid")]
		void RequireMapData(int p0, byte[] p1);

		/// <summary>
		/// This takes the same arguments as RequireMapData but returns an int ("I" after the
		/// parentheses), so both signatures must keep their distinct return descriptors.
		/// </summary>
		[Register("requireMapDataAsyn", "(I[B)I", "GetRequireMapDataAsyn_IarrayBHandler:Com.Autonavi.Amap.Mapcore.IAMapEngineCallbackInvoker, ObtaRel.Droid")]
		int RequireMapDataAsyn(int p0, byte[] p1);

		[Register("requireMapRender", "(III)V", "GetRequireMapRender_IIIHandler:Com.Autonavi.Amap.Mapcore.IAMapEngineCallbackInvoker, ObtaRel.Droid")]
		void RequireMapRender(int p0, int p1, int p2);

		[Register("requireMapResource", "(ILjava/lang/String;)[B", "GetRequireMapResource_ILjava_lang_String_Handler:Com.Autonavi.Amap.Mapcore.IAMapEngineCallbackInvoker, ObtaRel.Droid")]
		byte[] RequireMapResource(int p0, string p1);

	}
}
