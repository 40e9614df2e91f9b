/*
 * Wraps a read-only Java result of a bus-station search. Its properties return the matched
 * stations, the page count, the query that produced the result, and suggested cities and keywords,
 * and the static CreatePagedResult builds one from managed values. The class is sealed and its
 * only constructor is internal, so instances come from Java results or from that factory. Each
 * getter calls the Java method by name and JNI signature through the static member table and wraps
 * what it returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
namespace Com.Amap.Api.Services.Busline
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusStationResult']"
	[global::Android.Runtime.Register ("com/amap/api/services/busline/BusStationResult", DoNotGenerateAcw=true)]
	public sealed class BusStationResult : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/busline/BusStationResult", typeof (BusStationResult));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether the given reference is taken
		/// over.
		/// </summary>
		internal BusStationResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusStationResult']/method[@name='getBusStations' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Busline.BusStationItem> BusStations {
			[global::Android.Runtime.Register ("getBusStations", "()Ljava/util/List;", "")]
			get {
				// The returned java.util.List local reference is handed to a JavaList wrapper with
				// TransferLocalRef, so the wrapper owns that reference.
				return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Busline.BusStationItem>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("getBusStations.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusStationResult']/method[@name='getPageCount' and count(parameter)=0]"
		public unsafe int PageCount {
			[global::Android.Runtime.Register ("getPageCount", "()I", "")]
			get {
				// InvokeAbstract calls dispatch virtually without the subclass check that the
				// virtual variants make. The class is sealed, so no managed subclass can exist to
				// need that check.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getPageCount.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusStationResult']/method[@name='getQuery' and count(parameter)=0]"
		public unsafe global::Com.Amap.Api.Services.Busline.BusStationQuery Query {
			[global::Android.Runtime.Register ("getQuery", "()Lcom/amap/api/services/busline/BusStationQuery;", "")]
			get {
				// The query comes back as a local reference and is wrapped as a BusStationQuery
				// peer, which takes over that reference.
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusStationQuery> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getQuery.()Lcom/amap/api/services/busline/BusStationQuery;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusStationResult']/method[@name='getSearchSuggestionCities' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Core.SuggestionCity> SearchSuggestionCities {
			[global::Android.Runtime.Register ("getSearchSuggestionCities", "()Ljava/util/List;", "")]
			get {
				return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.SuggestionCity>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("getSearchSuggestionCities.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusStationResult']/method[@name='getSearchSuggestionKeywords' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<string> SearchSuggestionKeywords {
			[global::Android.Runtime.Register ("getSearchSuggestionKeywords", "()Ljava/util/List;", "")]
			get {
				// Elements are exposed as managed strings through the JavaList wrapper.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("getSearchSuggestionKeywords.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusStationResult']/method[@name='createPagedResult' and count(parameter)=5 and parameter[1][@type='com.amap.api.services.busline.BusStationQuery'] and parameter[2][@type='int'] and parameter[3][@type='java.util.List&lt;com.amap.api.services.core.SuggestionCity&gt;'] and parameter[4][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[5][@type='java.util.ArrayList&lt;com.amap.api.services.busline.BusStationItem&gt;']]"
		[global::Android.Runtime.Register ("createPagedResult", "(Lcom/amap/api/services/busline/BusStationQuery;ILjava/util/List;Ljava/util/List;Ljava/util/ArrayList;)Lcom/amap/api/services/busline/BusStationResult;", "")]
		public static unsafe global::Com.Amap.Api.Services.Busline.BusStationResult CreatePagedResult (global::Com.Amap.Api.Services.Busline.BusStationQuery p0, int p1, global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Core.SuggestionCity> p2, global::System.Collections.Generic.IList<string> p3, global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Busline.BusStationItem> p4)
		{
			// Each managed list is converted to a new local Java list reference before the call.
			// All three are deleted after the call returns.
			IntPtr native_p2 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.SuggestionCity>.ToLocalJniHandle (p2);
			IntPtr native_p3 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p3);
			IntPtr native_p4 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Busline.BusStationItem>.ToLocalJniHandle (p4);
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			// The query is passed by its existing handle, or as a null reference when p0 is null.
			// p1 goes across as a plain int.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (native_p2);
			__args [3] = new JniArgumentValue (native_p3);
			__args [4] = new JniArgumentValue (native_p4);
			// The static Java method is looked up on this class by name and full signature. The
			// signature declares ArrayList for the last parameter, and the list made from p4 fills
			// that slot.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("createPagedResult.(Lcom/amap/api/services/busline/BusStationQuery;ILjava/util/List;Ljava/util/List;Ljava/util/ArrayList;)Lcom/amap/api/services/busline/BusStationResult;", __args);
			// The result is wrapped before the argument references are released, and the wrapper
			// takes over the local reference the call returned.
			var __rsval = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusStationResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p4);
			// Keeps the managed arguments reachable until after the Java call and the cleanup, so
			// none of them is collected while Java still uses its handle.
			GC.KeepAlive (p0);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
			GC.KeepAlive (p4);
			return __rsval;
		}
	}
}
