/*
 * Managed binding for a Java POI search result: each property calls the matching Java getter
 * through JNI and wraps the returned reference as a managed object or list. All calls go through
 * the shared `_members` table, which resolves methods by "name.signature" strings that must match
 * the Java class exactly. The static `CreatePagedResult` goes the other way: it turns managed
 * lists into temporary Java lists, calls the Java static factory, then releases those temporaries.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Com.Amap.Api.Services.Core;
using static Com.Amap.Api.Services.Poisearch.PoiSearch;

namespace Com.Amap.Api.Services.Poisearch
{
    /// <summary>
    /// Poi搜索结果类
    /// </summary>
    [Register("com/amap/api/services/poisearch/PoiResult", DoNotGenerateAcw = true)]
    public sealed class PoiResult : Java.Lang.Object
    {
        /// <summary>
        /// Shared JNI member table for the Java class; every property and the factory look up their
        /// Java method here by name plus JNI signature.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/amap/api/services/poisearch/PoiResult", typeof(PoiResult));

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the shared member table.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Reports the bound Java class to the `Java.Lang.Object` base, paired with `ThresholdType`
        /// below.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object; `transfer` says whether this
        /// wrapper takes over the given handle.
        /// </summary>
        internal PoiResult(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public unsafe SearchBound Bound
        {
            [Register("getBound", "()Lcom/amap/api/services/poisearch/PoiSearch$SearchBound;", "")]
            get
            {
                var __r = _members.InstanceMethods.InvokeAbstractObjectMethod("getBound.()Lcom/amap/api/services/poisearch/PoiSearch$SearchBound;", this, null);
                // `TransferLocalRef` hands the local reference from the call to the wrapper, so it
                // is not deleted here; a null Java result gives a null wrapper.
                return GetObject<SearchBound>(__r.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe int PageCount
        {
            [Register("getPageCount", "()I", "")]
            get
            {
                // A primitive int comes back directly, so there is no handle to wrap or release.
                return _members.InstanceMethods.InvokeAbstractInt32Method("getPageCount.()I", this, null);
            }
        }

        public unsafe IList<PoiItem> Pois
        {
            [Register("getPois", "()Ljava/util/ArrayList;", "")]
            get
            {
                var __r = _members.InstanceMethods.InvokeAbstractObjectMethod("getPois.()Ljava/util/ArrayList;", this, null);
                // The Java `ArrayList` is exposed through a `JavaList` wrapper that takes over the
                // returned local reference.
                return JavaList<PoiItem>.FromJniHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe Query Query
        {
            [Register("getQuery", "()Lcom/amap/api/services/poisearch/PoiSearch$Query;", "")]
            get
            {
                var __r = _members.InstanceMethods.InvokeAbstractObjectMethod("getQuery.()Lcom/amap/api/services/poisearch/PoiSearch$Query;", this, null);
                return GetObject<Query>(__r.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe IList<SuggestionCity> SearchSuggestionCitys
        {
            [Register("getSearchSuggestionCitys", "()Ljava/util/List;", "")]
            get
            {
                var __r = _members.InstanceMethods.InvokeAbstractObjectMethod("getSearchSuggestionCitys.()Ljava/util/List;", this, null);
                return JavaList<SuggestionCity>.FromJniHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe IList<string> SearchSuggestionKeywords
        {
            [Register("getSearchSuggestionKeywords", "()Ljava/util/List;", "")]
            get
            {
                var __r = _members.InstanceMethods.InvokeAbstractObjectMethod("getSearchSuggestionKeywords.()Ljava/util/List;", this, null);
                // Same pattern as `SearchSuggestionCitys`, with string elements.
                return JavaList<string>.FromJniHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// 构造PoiResult对象
        /// </summary>
        /// <param name="p0">搜索参数</param>
        /// <param name="p1">搜索边界</param>
        /// <param name="p2">搜索结果关键字</param>
        /// <param name="p3">搜索结果城市</param>
        /// <param name="p4">页数</param>
        /// <param name="p5">当前页</param>
        /// <param name="p6">搜索结果</param>
        /// <returns>PoiResult对象</returns>
        [Register("createPagedResult", "(Lcom/amap/api/services/poisearch/PoiSearch$Query;Lcom/amap/api/services/poisearch/PoiSearch$SearchBound;Ljava/util/List;Ljava/util/List;IILjava/util/ArrayList;)Lcom/amap/api/services/poisearch/PoiResult;", "")]
        public static unsafe PoiResult CreatePagedResult(Query p0, SearchBound p1, IList<string> p2, IList<SuggestionCity> p3, int p4, int p5, IList<PoiItem> p6)
        {
            // Each managed list becomes a new local Java list reference; these are released in the
            // `finally` block even if the call throws.
            var __a = JavaList<string>.ToLocalJniHandle(p2);
            var __b = JavaList<SuggestionCity>.ToLocalJniHandle(p3);
            var __c = JavaList<PoiItem>.ToLocalJniHandle(p6);
            try
            {
                // Seven slots in the exact order of the Java signature: Query, SearchBound, List,
                // List, int, int, ArrayList.
                var __args = stackalloc JniArgumentValue[7];
                // A null query or bound is passed to Java as a null reference instead of failing
                // here.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                __args[2] = new JniArgumentValue(__a);
                __args[3] = new JniArgumentValue(__b);
                __args[4] = new JniArgumentValue(p4);
                __args[5] = new JniArgumentValue(p5);
                __args[6] = new JniArgumentValue(__c);
                return GetObject<PoiResult>(_members.StaticMethods.InvokeObjectMethod("createPagedResult.(Lcom/amap/api/services/poisearch/PoiSearch$Query;Lcom/amap/api/services/poisearch/PoiSearch$SearchBound;Ljava/util/List;Ljava/util/List;IILjava/util/ArrayList;)Lcom/amap/api/services/poisearch/PoiResult;", __args).Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The temporary list references are only needed for the call; deleting them keeps
                // repeated calls from filling the JNI local reference table.
                JNIEnv.DeleteLocalRef(__a);
                JNIEnv.DeleteLocalRef(__b);
                JNIEnv.DeleteLocalRef(__c);
                // Keeps the managed arguments reachable until the Java call has returned, so their
                // handles stay valid while Java reads them.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
                GC.KeepAlive(p2);
                GC.KeepAlive(p3);
                GC.KeepAlive(p6);
            }
        }
    }
}
