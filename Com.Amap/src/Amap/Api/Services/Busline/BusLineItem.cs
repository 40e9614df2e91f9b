/*
 * Exposes a Java bus-line record to .NET as a managed peer. Each property getter or setter
 * forwards to the matching Java getX or setX method through the shared _members table, converting
 * strings, lists and dates to and from JNI references on the way. In the other direction, each
 * static n_ method is a callback that Java can invoke when a managed subclass overrides a member.
 * Its Get…Handler method builds the delegate once and caches it in a cb_ field, and the Register
 * attributes tie each Java method name and signature to that handler. The class also follows
 * Android's Parcelable contract: it forwards DescribeContents and WriteToParcel, exposes the Java
 * CREATOR field, and has a constructor that rebuilds an item from a Parcel.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Busline {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineItem']"
	[global::Android.Runtime.Register ("com/amap/api/services/busline/BusLineItem", DoNotGenerateAcw=true)]
	public class BusLineItem : global::Java.Lang.Object, global::Android.OS.IParcelable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineItem']/field[@name='CREATOR']"
		[global::Android.Runtime.Register ("CREATOR")] public static global::Android.OS.IParcelableCreator Creator {
			// Reads the Java static field on every access; nothing is cached on the managed side.
			get {
				// The id pairs the field name with its JNI type, here
				// android.os.Parcelable$Creator, and must match the Java declaration exactly or
				// the field lookup fails.
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference from the field read to the returned
				// wrapper, which becomes responsible for releasing it, so no DeleteLocalRef is
				// needed here.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shared by every member of the class. It resolves the Java class by its JNI name and
		/// caches field and method ids under id strings such as "getDistance.()F", so each Java
		/// member is looked up by name only once.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/busline/BusLineItem", typeof (BusLineItem));

		/// <summary>
		/// Raw JNI handle of the resolved Java class; new hides the inherited member of the same
		/// name so code in this assembly that reads class_ref gets this class.
		/// </summary>
		internal 	new	  static	IntPtr	class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The runtime reads this to find the member table for calls made on behalf of this
		/// instance.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this lets the InvokeVirtual… calls tell whether the
		/// instance is exactly this class or a managed subclass. For the first they use ordinary
		/// virtual dispatch; for a subclass they call this class's Java method non-virtually, so an
		/// override that calls base does not loop back into itself.
		/// </summary>
		protected			override	IntPtr	ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with the Java class above; an instance whose GetType() differs
		/// from it counts as a subclass in the threshold check.
		/// </summary>
		protected			override	global::System.Type	ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only needs a managed wrapper. The transfer
		/// value tells the wrapper whether it takes over javaReference or must leave it with its
		/// owner.
		/// </summary>
		protected BusLineItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// Holds the delegate Java calls for getBasicPrice on an overriding subclass; it stays null
		/// until the runtime first asks for the handler.
		/// </summary>
		static Delegate? cb_getBasicPrice;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the name in the Register attribute on BasicPrice's getter rather than by
		/// a direct call. It wraps n_GetBasicPrice, whose shape is two pointers in and a float out,
		/// matching the ()F signature.
		/// </summary>
		static Delegate GetGetBasicPriceHandler ()
		{
			// The delegate is built only on the first request and reused afterwards.
			// CreateDelegate adds the runtime's exception handling around the callback, so a
			// managed exception is not simply unwound across the native boundary.
			if (cb_getBasicPrice is null)
				cb_getBasicPrice = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetBasicPrice);
			return cb_getBasicPrice;
		}

		/// <summary>
		/// Java lands here when getBasicPrice is called on a managed subclass. The method finds
		/// that peer and reads BasicPrice, which runs the override if there is one.
		/// </summary>
		static float n_GetBasicPrice (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the Java caller and must not be taken
			// over or freed. GetObject maps the handle to the managed peer bound to it.
			global::Com.Amap.Api.Services.Busline.BusLineItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BasicPrice;
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for setBasicPrice(float); it has its own field, so it is built
		/// independently of the getter's.
		/// </summary>
		static Delegate? cb_setBasicPrice_F;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached wrapper for n_SetBasicPrice_F, whose shape is two pointers and a
		/// float in with no result, matching (F)V.
		/// </summary>
		static Delegate GetSetBasicPrice_FHandler ()
		{
			if (cb_setBasicPrice_F is null)
				cb_setBasicPrice_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetBasicPrice_F);
			return cb_setBasicPrice_F;
		}

		/// <summary>
		/// The float arrives as a plain value with no JNI reference to release; assigning the
		/// property runs any managed override.
		/// </summary>
		static void n_SetBasicPrice_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Amap.Api.Services.Busline.BusLineItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.BasicPrice = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineItem']/method[@name='getBasicPrice' and count(parameter)=0]"
		public virtual unsafe float BasicPrice {
			// Links the getter to Java's getBasicPrice with signature ()F, which takes no
			// arguments and returns a float, and to GetGetBasicPriceHandler, which the runtime
			// calls to get the callback for an overriding subclass.
			[Register ("getBasicPrice", "()F", "GetGetBasicPriceHandler")]
			get {
				// The id is the method name and signature joined by a dot; _members uses it as the
				// cache key for the Java method id.
				const string __id = "getBasicPrice.()F";
				// The null argument pointer matches the empty parameter list in ()F.
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
			// (F)V means one float argument and no result.
			[Register ("setBasicPrice", "(F)V", "GetSetBasicPrice_FHandler")]
			set {
				const string __id = "setBasicPrice.(F)V";
				// One slot per Java parameter. stackalloc puts the slot on the stack, so it is
				// freed when the setter returns and needs no pinning.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A float goes straight into the slot and creates no JNI reference, which is why
				// this setter, unlike the string and list setters, has no try/finally.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback delegate for getBounds, built on first request by GetGetBoundsHandler.
		/// </summary>
		static Delegate? cb_getBounds;
#pragma warning disable 0169
		static Delegate GetGetBoundsHandler ()
		{
			if (cb_getBounds is null)
				cb_getBounds = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBounds);
			return cb_getBounds;
		}

		/// <summary>
		/// Converts the managed list to a new local JNI reference and returns it to Java. JNI
		/// releases local references created during a native call when that call returns, so
		/// nothing is deleted here.
		/// </summary>
		static IntPtr n_GetBounds (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Busline.BusLineItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.ToLocalJniHandle (__this.Bounds);
		}
#pragma warning restore 0169

		static Delegate? cb_setBounds_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetBounds_Ljava_util_List_Handler ()
		{
			if (cb_setBounds_Ljava_util_List_ is null)
				cb_setBounds_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBounds_Ljava_util_List_);
			return cb_setBounds_Ljava_util_List_;
		}

		static void n_SetBounds_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Busline.BusLineItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming list handle still belongs to Java, hence DoNotTransfer. JavaList
			// presents it as an IList<LatLonPoint> so the override can use it.
			global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Core.LatLonPoint>? p0 = JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Bounds = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineItem']/method[@name='getBounds' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Core.LatLonPoint> Bounds {
			// ()Ljava/util/List; takes no arguments and returns a java.util.List. Java erases the
			// element type, so LatLonPoint is known only from the managed declaration.
			[Register ("getBounds", "()Ljava/util/List;", "GetGetBoundsHandler")]
			get {
				const string __id = "getBounds.()Ljava/util/List;";
				// The Java call returns a local reference. FromJniHandle with TransferLocalRef
				// takes ownership of it while wrapping it as an IList, so the getter leaves no
				// reference behind.
				return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setBounds", "(Ljava/util/List;)V", "GetSetBounds_Ljava_util_List_Handler")]
			set {
				// Turns the managed list into a JNI local reference for the call; that reference
				// is owned here and must be deleted afterwards.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.ToLocalJniHandle (value);
				// The finally runs even if the Java call throws, so the local reference is always
				// released. Local references are a limited per-thread resource, and leaking one on
				// each call in a loop would eventually exhaust them.
				try {
					const string __id = "setBounds.(Ljava/util/List;)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps value reachable until after the Java call. Otherwise the collector
					// could finalize it, and release the Java object it may wrap, while Java is
					// still using the handle.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getBusCompany, used only when a managed subclass overrides
		/// BusCompany.
		/// </summary>
		static Delegate? cb_getBusCompany;
#pragma warning disable 0169
		static Delegate GetGetBusCompanyHandler ()
		{
			if (cb_getBusCompany is null)
				cb_getBusCompany = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBusCompany);
			return cb_getBusCompany;
		}

		static IntPtr n_GetBusCompany (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Busline.BusLineItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString copies the .NET string into a new Java string and returns a local
			// reference, which goes back to Java as the result.
			return JNIEnv.NewString (__this.BusCompany);
		}
#pragma warning restore 0169

		static Delegate? cb_setBusCompany_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetBusCompany_Ljava_lang_String_Handler ()
		{
			if (cb_setBusCompany_Ljava_lang_String_ is null)
				cb_setBusCompany_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBusCompany_Ljava_lang_String_);
			return cb_setBusCompany_Ljava_lang_String_;
		}

		static void n_SetBusCompany_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Busline.BusLineItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString reads the Java string into a .NET string without taking over the caller's
			// reference; a null Java string gives null.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BusCompany = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineItem']/method[@name='getBusCompany' and count(parameter)=0]"
		public virtual unsafe string? BusCompany {
			// ()Ljava/lang/String; takes no arguments and returns a java.lang.String.
			[Register ("getBusCompany", "()Ljava/lang/String;", "GetGetBusCompanyHandler")]
			get {
				const string __id = "getBusCompany.()Ljava/lang/String;";
				// GetString with TransferLocalRef converts the returned Java string and also
				// deletes its local reference; a null result stays null, matching the string?
				// type.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBusCompany", "(Ljava/lang/String;)V", "GetSetBusCompany_Ljava_lang_String_Handler")]
			set {
				// NewString makes a Java copy of value and returns a local reference owned by this
				// setter.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					const string __id = "setBusCompany.(Ljava/lang/String;)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleted in finally whether or not the call threw. No GC.KeepAlive is needed
					// because value is a .NET string, not a wrapper holding a Java handle; Java
					// uses only the copy.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same lazy caching as the other cb_ fields; each Java method has its own field and
		/// handler.
		/// </summary>
		static Delegate? cb_getBusLineId;
#pragma warning disable 0169
		static Delegate GetGetBusLineIdHandler ()
		{
			if (cb_getBusLineId is null)
				cb_getBusLineId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBusLineId);
			return cb_getBusLineId;
		}

		/// <summary>
		/// The new Java string returned here is a local reference that JNI frees when the callback
		/// returns to Java.
		/// </summary>
		static IntPtr n_GetBusLineId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Busline.BusLineItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.BusLineId);
		}
#pragma warning restore 0169

		static Delegate? cb_setBusLineId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetBusLineId_Ljava_lang_String_Handler ()
		{
			if (cb_setBusLineId_Ljava_lang_String_ is null)
				cb_setBusLineId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBusLineId_Ljava_lang_String_);
			return cb_setBusLineId_Ljava_lang_String_;
		}

		static void n_SetBusLineId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Busline.BusLineItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java caller keeps ownership of native_p0, so the conversion uses DoNotTransfer
			// and copies the characters into a managed string.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BusLineId = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineItem']/method[@name='getBusLineId' and count(parameter)=0]"
		public virtual unsafe string? BusLineId {
			[Register ("getBusLineId", "()Ljava/lang/String;", "GetGetBusLineIdHandler")]
			get {
				const string __id = "getBusLineId.()Ljava/lang/String;";
				// The Java result is copied into a .NET string and its local reference is released
				// in the same step.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBusLineId", "(Ljava/lang/String;)V", "GetSetBusLineId_Ljava_lang_String_Handler")]
			set {
				// If the Java method throws, the exception surfaces in .NET only after the finally
				// has deleted this local string reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					const string __id = "setBusLineId.(Ljava/lang/String;)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getBusLineName; null until the runtime first asks for
		/// GetGetBusLineNameHandler.
		/// </summary>
		static Delegate? cb_getBusLineName;
#pragma warning disable 0169
		static Delegate GetGetBusLineNameHandler ()
		{
			if (cb_getBusLineName is null)
				cb_getBusLineName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBusLineName);
			return cb_getBusLineName;
		}

		static IntPtr n_GetBusLineName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Busline.BusLineItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading BusLineName goes through the property, so a subclass override supplies the
			// value Java receives.
			return JNIEnv.NewString (__this.BusLineName);
		}
#pragma warning restore 0169

		static Delegate? cb_setBusLineName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetBusLineName_Ljava_lang_String_Handler ()
		{
			if (cb_setBusLineName_Ljava_lang_String_ is null)
				cb_setBusLineName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBusLineName_Ljava_lang_String_);
			return cb_setBusLineName_Ljava_lang_String_;
		}

		static void n_SetBusLineName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Busline.BusLineItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java string arrives as a zero handle and is converted to a null managed
			// string before the property is set.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BusLineName = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineItem']/method[@name='getBusLineName' and count(parameter)=0]"
		public virtual unsafe string? BusLineName {
			[Register ("getBusLineName", "()Ljava/lang/String;", "GetGetBusLineNameHandler")]
			get {
				const string __id = "getBusLineName.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBusLineName", "(Ljava/lang/String;)V", "GetSetBusLineName_Ljava_lang_String_Handler")]
			set {
				// A null value has no Java string to create, so Java receives null for it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					const string __id = "setBusLineName.(Ljava/lang/String;)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getBusLineType; like the others it is built once and then reused.
		/// </summary>
		static Delegate? cb_getBusLineType;
#pragma warning disable 0169
		static Delegate GetGetBusLineTypeHandler ()
		{
			if (cb_getBusLineType is null)
				cb_getBusLineType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBusLineType);
			return cb_getBusLineType;
		}

		static IntPtr n_GetBusLineType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Busline.BusLineItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The value is exposed and passed as a plain string; no parsing or validation happens
			// in either direction.
			return JNIEnv.NewString (__this.BusLineType);
		}
#pragma warning restore 0169

		static Delegate? cb_setBusLineType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetBusLineType_Ljava_lang_String_Handler ()
		{
			if (cb_setBusLineType_Ljava_lang_String_ is null)
				cb_setBusLineType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBusLineType_Ljava_lang_String_);
			return cb_setBusLineType_Ljava_lang_String_;
		}

		static void n_SetBusLineType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Busline.BusLineItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning the property dispatches to the subclass override.
			__this.BusLineType = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineItem']/method[@name='getBusLineType' and count(parameter)=0]"
		public virtual unsafe string? BusLineType {
			[Register ("getBusLineType", "()Ljava/lang/String;", "GetGetBusLineTypeHandler")]
			get {
				const string __id = "getBusLineType.()Ljava/lang/String;";
				// Each read makes a fresh JNI call and a fresh .NET string; nothing is cached on
				// the managed side.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBusLineType", "(Ljava/lang/String;)V", "GetSetBusLineType_Ljava_lang_String_Handler")]
			set {
				// The Java string must exist before the argument slot is filled, so creating it
				// comes first and its release is in the finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					const string __id = "setBusLineType.(Ljava/lang/String;)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getBusStations, whose elements are BusStationItem rather than
		/// LatLonPoint.
		/// </summary>
		static Delegate? cb_getBusStations;
#pragma warning disable 0169
		static Delegate GetGetBusStationsHandler ()
		{
			if (cb_getBusStations is null)
				cb_getBusStations = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBusStations);
			return cb_getBusStations;
		}

		static IntPtr n_GetBusStations (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Busline.BusLineItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as the Bounds callback, with BusStationItem elements; the returned
			// local reference is released by JNI when the callback returns.
			return JavaList<global::Com.Amap.Api.Services.Busline.BusStationItem>.ToLocalJniHandle (__this.BusStations);
		}
#pragma warning restore 0169

		static Delegate? cb_setBusStations_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetBusStations_Ljava_util_List_Handler ()
		{
			if (cb_setBusStations_Ljava_util_List_ is null)
				cb_setBusStations_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBusStations_Ljava_util_List_);
			return cb_setBusStations_Ljava_util_List_;
		}

		static void n_SetBusStations_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Busline.BusLineItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer because the list handle still belongs to Java; the wrapper shows it as
			// IList<BusStationItem>.
			global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Busline.BusStationItem>? p0 = JavaList<global::Com.Amap.Api.Services.Busline.BusStationItem>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.BusStations = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineItem']/method[@name='getBusStations' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Busline.BusStationItem> BusStations {
			[Register ("getBusStations", "()Ljava/util/List;", "GetGetBusStationsHandler")]
			get {
				const string __id = "getBusStations.()Ljava/util/List;";
				// The element type is taken from the managed declaration, because the Java
				// signature only says java.util.List.
				return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Busline.BusStationItem>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setBusStations", "(Ljava/util/List;)V", "GetSetBusStations_Ljava_util_List_Handler")]
			set {
				// The local list reference created here is owned by the setter until the finally
				// deletes it.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Busline.BusStationItem>.ToLocalJniHandle (value);
				try {
					const string __id = "setBusStations.(Ljava/util/List;)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed list, and any Java list it wraps, alive through the Java
					// call.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getCityCode.
		/// </summary>
		static Delegate? cb_getCityCode;
#pragma warning disable 0169
		static Delegate GetGetCityCodeHandler ()
		{
			if (cb_getCityCode is null)
				cb_getCityCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCityCode);
			return cb_getCityCode;
		}

		static IntPtr n_GetCityCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Busline.BusLineItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new Java copy of the override's CityCode string.
			return JNIEnv.NewString (__this.CityCode);
		}
#pragma warning restore 0169

		static Delegate? cb_setCityCode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCityCode_Ljava_lang_String_Handler ()
		{
			if (cb_setCityCode_Ljava_lang_String_ is null)
				cb_setCityCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCityCode_Ljava_lang_String_);
			return cb_setCityCode_Ljava_lang_String_;
		}

		static void n_SetCityCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Busline.BusLineItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The code arrives as a Java string and is copied into .NET before the override sees
			// it.
			__this.CityCode = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineItem']/method[@name='getCityCode' and count(parameter)=0]"
		public virtual unsafe string? CityCode {
			[Register ("getCityCode", "()Ljava/lang/String;", "GetGetCityCodeHandler")]
			get {
				const string __id = "getCityCode.()Ljava/lang/String;";
				// Like the other string getters, a null from Java stays null rather than becoming
				// an empty string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCityCode", "(Ljava/lang/String;)V", "GetSetCityCode_Ljava_lang_String_Handler")]
			set {
				// NewString gives a local reference even for short strings; each one is deleted in
				// the finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					const string __id = "setCityCode.(Ljava/lang/String;)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getDirectionsCoordinates; a separate Java getter from getBounds,
		/// though both carry LatLonPoint lists.
		/// </summary>
		static Delegate? cb_getDirectionsCoordinates;
#pragma warning disable 0169
		static Delegate GetGetDirectionsCoordinatesHandler ()
		{
			if (cb_getDirectionsCoordinates is null)
				cb_getDirectionsCoordinates = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDirectionsCoordinates);
			return cb_getDirectionsCoordinates;
		}

		static IntPtr n_GetDirectionsCoordinates (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Busline.BusLineItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the override's list to a local JNI reference returned to Java.
			return JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.ToLocalJniHandle (__this.DirectionsCoordinates);
		}
#pragma warning restore 0169

		static Delegate? cb_setDirectionsCoordinates_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetDirectionsCoordinates_Ljava_util_List_Handler ()
		{
			if (cb_setDirectionsCoordinates_Ljava_util_List_ is null)
				cb_setDirectionsCoordinates_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDirectionsCoordinates_Ljava_util_List_);
			return cb_setDirectionsCoordinates_Ljava_util_List_;
		}

		static void n_SetDirectionsCoordinates_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Busline.BusLineItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the caller's list handle without taking ownership of it.
			global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Core.LatLonPoint>? p0 = JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.DirectionsCoordinates = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineItem']/method[@name='getDirectionsCoordinates' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Core.LatLonPoint> DirectionsCoordinates {
			[Register ("getDirectionsCoordinates", "()Ljava/util/List;", "GetGetDirectionsCoordinatesHandler")]
			get {
				const string __id = "getDirectionsCoordinates.()Ljava/util/List;";
				// Ownership of the returned list reference passes to the wrapper through
				// TransferLocalRef.
				return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setDirectionsCoordinates", "(Ljava/util/List;)V", "GetSetDirectionsCoordinates_Ljava_util_List_Handler")]
			set {
				// The list reference is created before the try and is released in its finally.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Core.LatLonPoint>.ToLocalJniHandle (value);
				try {
					const string __id = "setDirectionsCoordinates.(Ljava/util/List;)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					// Runs after DeleteLocalRef, so value stays reachable for the whole call.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getDistance, a float getter like getBasicPrice.
		/// </summary>
		static Delegate? cb_getDistance;
#pragma warning disable 0169
		static Delegate GetGetDistanceHandler ()
		{
			if (cb_getDistance is null)
				cb_getDistance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetDistance);
			return cb_getDistance;
		}

		static float n_GetDistance (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Busline.BusLineItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returned as a plain float with no JNI reference involved.
			return __this.Distance;
		}
#pragma warning restore 0169

		static Delegate? cb_setDistance_F;
#pragma warning disable 0169
		static Delegate GetSetDistance_FHandler ()
		{
			if (cb_setDistance_F is null)
				cb_setDistance_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetDistance_F);
			return cb_setDistance_F;
		}

		static void n_SetDistance_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Amap.Api.Services.Busline.BusLineItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The float from Java goes straight to the property setter.
			__this.Distance = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineItem']/method[@name='getDistance' and count(parameter)=0]"
		public virtual unsafe float Distance {
			[Register ("getDistance", "()F", "GetGetDistanceHandler")]
			get {
				const string __id = "getDistance.()F";
				// InvokeVirtualSingleMethod returns Java's float as a .NET Single; there is no
				// reference to release.
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
			[Register ("setDistance", "(F)V", "GetSetDistance_FHandler")]
			set {
				const string __id = "setDistance.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The float is copied into the argument slot by value.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback delegate for getFirstBusTime, which passes a java.util.Date.
		/// </summary>
		static Delegate? cb_getFirstBusTime;
#pragma warning disable 0169
		static Delegate GetGetFirstBusTimeHandler ()
		{
			if (cb_getFirstBusTime is null)
				cb_getFirstBusTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFirstBusTime);
			return cb_getFirstBusTime;
		}

		static IntPtr n_GetFirstBusTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Busline.BusLineItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle makes a new local reference to the Date's Java object for the
			// return value; a null Date gives a zero handle, so Java receives null.
			return JNIEnv.ToLocalJniHandle (__this.FirstBusTime);
		}
#pragma warning restore 0169

		static Delegate? cb_setFirstBusTime_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetSetFirstBusTime_Ljava_util_Date_Handler ()
		{
			if (cb_setFirstBusTime_Ljava_util_Date_ is null)
				cb_setFirstBusTime_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFirstBusTime_Ljava_util_Date_);
			return cb_setFirstBusTime_Ljava_util_Date_;
		}

		static void n_SetFirstBusTime_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Busline.BusLineItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Date handle still belongs to Java, hence DoNotTransfer; GetObject returns the
			// managed Date peer for it, or null for a zero handle.
			global::Java.Util.Date? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FirstBusTime = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineItem']/method[@name='getFirstBusTime' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.Date? FirstBusTime {
			[Register ("getFirstBusTime", "()Ljava/util/Date;", "GetGetFirstBusTimeHandler")]
			get {
				const string __id = "getFirstBusTime.()Ljava/util/Date;";
				// The returned Date reference goes to the managed Date wrapper with
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFirstBusTime", "(Ljava/util/Date;)V", "GetSetFirstBusTime_Ljava_util_Date_Handler")]
			set {
				const string __id = "setFirstBusTime.(Ljava/util/Date;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A Date is already a Java object, so its existing Handle is passed directly and
				// there is no new local reference to delete. A null value becomes IntPtr.Zero,
				// which Java receives as null.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Placed after the call so value, and the Java object it wraps, stay alive while
				// Java reads the handle. No try/finally is needed because nothing was allocated.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Callback delegate for getLastBusTime; it mirrors the FirstBusTime pair.
		/// </summary>
		static Delegate? cb_getLastBusTime;
#pragma warning disable 0169
		static Delegate GetGetLastBusTimeHandler ()
		{
			if (cb_getLastBusTime is null)
				cb_getLastBusTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastBusTime);
			return cb_getLastBusTime;
		}

		static IntPtr n_GetLastBusTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Busline.BusLineItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The returned local reference is released by JNI when the callback returns.
			return JNIEnv.ToLocalJniHandle (__this.LastBusTime);
		}
#pragma warning restore 0169

		static Delegate? cb_setLastBusTime_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetSetLastBusTime_Ljava_util_Date_Handler ()
		{
			if (cb_setLastBusTime_Ljava_util_Date_ is null)
				cb_setLastBusTime_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLastBusTime_Ljava_util_Date_);
			return cb_setLastBusTime_Ljava_util_Date_;
		}

		static void n_SetLastBusTime_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Busline.BusLineItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the caller's handle to a Date peer without taking ownership; null stays
			// null.
			global::Java.Util.Date? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LastBusTime = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineItem']/method[@name='getLastBusTime' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.Date? LastBusTime {
			[Register ("getLastBusTime", "()Ljava/util/Date;", "GetGetLastBusTimeHandler")]
			get {
				const string __id = "getLastBusTime.()Ljava/util/Date;";
				// The wrapper takes the returned local reference through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLastBusTime", "(Ljava/util/Date;)V", "GetSetLastBusTime_Ljava_util_Date_Handler")]
			set {
				const string __id = "setLastBusTime.(Ljava/util/Date;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the existing Date handle, or zero for null.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Needed because the only use of value above is its raw handle, which alone would
				// not keep value reachable.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Callback delegate for getOriginatingStation.
		/// </summary>
		static Delegate? cb_getOriginatingStation;
#pragma warning disable 0169
		static Delegate GetGetOriginatingStationHandler ()
		{
			if (cb_getOriginatingStation is null)
				cb_getOriginatingStation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOriginatingStation);
			return cb_getOriginatingStation;
		}

		static IntPtr n_GetOriginatingStation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Busline.BusLineItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The override's string is copied into a new Java string for the result.
			return JNIEnv.NewString (__this.OriginatingStation);
		}
#pragma warning restore 0169

		static Delegate? cb_setOriginatingStation_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOriginatingStation_Ljava_lang_String_Handler ()
		{
			if (cb_setOriginatingStation_Ljava_lang_String_ is null)
				cb_setOriginatingStation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOriginatingStation_Ljava_lang_String_);
			return cb_setOriginatingStation_Ljava_lang_String_;
		}

		static void n_SetOriginatingStation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Busline.BusLineItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is copied into .NET before the property is set, and the caller's
			// reference is left alone.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OriginatingStation = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineItem']/method[@name='getOriginatingStation' and count(parameter)=0]"
		public virtual unsafe string? OriginatingStation {
			[Register ("getOriginatingStation", "()Ljava/lang/String;", "GetGetOriginatingStationHandler")]
			get {
				const string __id = "getOriginatingStation.()Ljava/lang/String;";
				// Converts and releases the returned reference in one call.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOriginatingStation", "(Ljava/lang/String;)V", "GetSetOriginatingStation_Ljava_lang_String_Handler")]
			set {
				// The local Java string created here lives only until the finally below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					const string __id = "setOriginatingStation.(Ljava/lang/String;)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getTerminalStation.
		/// </summary>
		static Delegate? cb_getTerminalStation;
#pragma warning disable 0169
		static Delegate GetGetTerminalStationHandler ()
		{
			if (cb_getTerminalStation is null)
				cb_getTerminalStation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTerminalStation);
			return cb_getTerminalStation;
		}

		static IntPtr n_GetTerminalStation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Busline.BusLineItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null from the override passes to Java as null.
			return JNIEnv.NewString (__this.TerminalStation);
		}
#pragma warning restore 0169

		static Delegate? cb_setTerminalStation_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTerminalStation_Ljava_lang_String_Handler ()
		{
			if (cb_setTerminalStation_Ljava_lang_String_ is null)
				cb_setTerminalStation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTerminalStation_Ljava_lang_String_);
			return cb_setTerminalStation_Ljava_lang_String_;
		}

		static void n_SetTerminalStation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Busline.BusLineItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The caller keeps ownership of native_p0.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TerminalStation = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineItem']/method[@name='getTerminalStation' and count(parameter)=0]"
		public virtual unsafe string? TerminalStation {
			[Register ("getTerminalStation", "()Ljava/lang/String;", "GetGetTerminalStationHandler")]
			get {
				const string __id = "getTerminalStation.()Ljava/lang/String;";
				// Each read crosses into Java; callers reading this often may want to keep the
				// result.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTerminalStation", "(Ljava/lang/String;)V", "GetSetTerminalStation_Ljava_lang_String_Handler")]
			set {
				// The Java copy of value is deleted in the finally even if setTerminalStation
				// throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					const string __id = "setTerminalStation.(Ljava/lang/String;)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getTotalPrice, a float getter like BasicPrice and Distance.
		/// </summary>
		static Delegate? cb_getTotalPrice;
#pragma warning disable 0169
		static Delegate GetGetTotalPriceHandler ()
		{
			if (cb_getTotalPrice is null)
				cb_getTotalPrice = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetTotalPrice);
			return cb_getTotalPrice;
		}

		static float n_GetTotalPrice (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Busline.BusLineItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Plain float result; no JNI reference is made.
			return __this.TotalPrice;
		}
#pragma warning restore 0169

		static Delegate? cb_setTotalPrice_F;
#pragma warning disable 0169
		static Delegate GetSetTotalPrice_FHandler ()
		{
			if (cb_setTotalPrice_F is null)
				cb_setTotalPrice_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetTotalPrice_F);
			return cb_setTotalPrice_F;
		}

		static void n_SetTotalPrice_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Amap.Api.Services.Busline.BusLineItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The float is assigned through the property, so an override can react to it.
			__this.TotalPrice = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineItem']/method[@name='getTotalPrice' and count(parameter)=0]"
		public virtual unsafe float TotalPrice {
			[Register ("getTotalPrice", "()F", "GetGetTotalPriceHandler")]
			get {
				const string __id = "getTotalPrice.()F";
				// Returns Java's float value directly.
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
			[Register ("setTotalPrice", "(F)V", "GetSetTotalPrice_FHandler")]
			set {
				const string __id = "setTotalPrice.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// No try/finally is needed because the float argument holds no JNI reference.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback delegate for describeContents from the Parcelable contract.
		/// </summary>
		static Delegate? cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents is null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Busline.BusLineItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's result to Java as the int that describeContents expects.
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineItem']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for writeToParcel, taking a Parcel and an int.
		/// </summary>
		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I is null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Java lands here when it asks a managed subclass to write itself into a Parcel.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Amap.Api.Services.Busline.BusLineItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusLineItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Parcel handle belongs to the Java caller, so the lookup uses DoNotTransfer.
			global::Android.OS.Parcel? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The raw int is cast to ParcelableWriteFlags unchecked, so bits with no named member
			// pass through unchanged.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			// Forwards the Parcel and flags to WriteToParcel, so a managed override does the
			// writing.
			__this.WriteToParcel (p0!, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineItem']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			// (Landroid/os/Parcel;I)V takes a Parcel and an int and returns nothing; the two
			// argument slots below follow that order.
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The Parcel is passed by its existing handle; null becomes a zero handle.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The enum is cast back to the int the Java signature expects.
			__args [1] = new JniArgumentValue ((int) p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the Parcel wrapper alive until Java has finished writing into it.
			GC.KeepAlive (p0);
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineItem']/constructor[@name='BusLineItem' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BusLineItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with no handle. A nonzero Handle here means a Java object is
			// already bound to this peer, so the body stops instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance allocates the Java object for GetType(), so a managed
				// subclass gets its own Java class rather than this one; "()V" selects the
				// no-argument Java constructor.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is bound before the Java constructor runs, so any callbacks it
				// triggers find this managed peer; TransferLocalRef lets the peer take over the
				// local reference.
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the selected Java constructor on the allocated object; the signature must
				// match the one given to StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusLineItem']/constructor[@name='BusLineItem' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe BusLineItem (global::Android.OS.Parcel? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the no-argument constructor, for a peer already bound to a Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Parcel is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// (Landroid/os/Parcel;)V selects the Java constructor that takes a Parcel; the
				// same argument array is passed again to FinishCreateInstance.
				var __id = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// In the finally so the Parcel stays reachable through both creation steps, even
				// if one of them throws.
				GC.KeepAlive (p0);
			}
		}

	}
}
