/*
 * Wraps a Java object that implements StampDetailSearchMapViewOutput as an
 * IStampDetailSearchMapViewOutput and bridges its four void methods in both directions:
 * onError(Throwable), searchPreEcecute(), searchResult(boolean, String) and
 * setLocatorSuggestionResults(List). Outgoing calls look up each method ID once on the runtime
 * class held in class_ref and invoke it through JNIEnv.CallVoidMethod. String and list arguments
 * are first turned into new local JNI references, which are deleted after the call returns.
 * Incoming calls land in the static n_ methods, which resolve the managed target, convert the
 * arguments back to managed types and forward them.
 */
using Android.Runtime;
using Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail;
using Java.Interop;
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail
{
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.presentation.presenter.stampdetail']/interface[@name='StampDetailSearchMapViewOutput']"
		[Register ("com/dordario/gshockplus2/ext/gravitymaster/presentation/presenter/stampdetail/StampDetailSearchMapViewOutput", DoNotGenerateAcw = true)]
		internal class IStampDetailSearchMapViewOutputInvoker : global::Java.Lang.Object, IStampDetailSearchMapViewOutput {
				/// <summary>
				/// Global reference to the wrapped object's runtime class. All four method-ID
				/// lookups use it, and Dispose releases it.
				/// </summary>
				IntPtr class_ref;

				/// <summary>
				/// JNI class of the StampDetailSearchMapViewOutput interface, used only to check
				/// handles in Validate.
				/// </summary>
				static IntPtr java_class_ref {
						get {
								return _members.JniPeerType.PeerReference.Handle;
						}
				}

				[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
						get { return _members; }
				}

				[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				protected override IntPtr ThresholdClass {
						get { return class_ref; }
				}

				[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				protected override global::System.Type ThresholdType {
						get { return _members.ManagedPeerType; }
				}

				public static global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail.IStampDetailSearchMapViewOutput GetObject (IntPtr handle, JniHandleOwnership transfer)
				{
						return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail.IStampDetailSearchMapViewOutput> (handle, transfer);
				}

				/// <summary>
				/// Throws InvalidCastException naming the object's actual class when the handle
				/// does not implement the interface. It runs before the base constructor because it
				/// is the base-call argument.
				/// </summary>
				static IntPtr Validate (IntPtr handle)
				{
						if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
								throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.dordario.gshockplus2.ext.gravitymaster.presentation.presenter.stampdetail.StampDetailSearchMapViewOutput"));
						return handle;
				}

				/// <summary>
				/// Releases the global class reference once and zeroes it, then hands disposal to
				/// the base class.
				/// </summary>
				protected override void Dispose (bool disposing)
				{
						if (class_ref != IntPtr.Zero)
								JNIEnv.DeleteGlobalRef (class_ref);
						class_ref = IntPtr.Zero;
						base.Dispose (disposing);
				}

				public IStampDetailSearchMapViewOutputInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
				{
						// The local class reference is valid only in the current JNI frame, so a
						// global copy is kept and the local one is freed immediately.
						var lref = JNIEnv.GetObjectClass (Handle);
						class_ref = JNIEnv.NewGlobalRef (lref);
						JNIEnv.DeleteLocalRef (lref);
				}

				/// <summary>
				/// Shared delegate cache for the onError callback, built on first request.
				/// </summary>
				static Delegate cb_onError_Ljava_lang_Throwable_;
#pragma warning disable 0169
				static Delegate GetOnError_Ljava_lang_Throwable_Handler ()
				{
						if (cb_onError_Ljava_lang_Throwable_ == null)
								cb_onError_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Ljava_lang_Throwable_);
						return cb_onError_Ljava_lang_Throwable_;
				}

				/// <summary>
				/// Resolves both the target and the Throwable from raw handles without taking
				/// ownership, then forwards to OnError.
				/// </summary>
				static void n_OnError_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
				{
						global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail.IStampDetailSearchMapViewOutput __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail.IStampDetailSearchMapViewOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
						global::Java.Lang.Throwable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p0, JniHandleOwnership.DoNotTransfer)!;
						__this.OnError (p0);
				}
#pragma warning restore 0169

				IntPtr id_onError_Ljava_lang_Throwable_;
				/// <summary>
				/// Signature (Ljava/lang/Throwable;)V takes one object and returns void. The
				/// Throwable's existing handle is passed, or a zero handle when p0 is null.
				/// </summary>
				public unsafe void OnError (global::Java.Lang.Throwable p0)
				{
						if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
								id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Throwable;)V");
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
						JNIEnv.CallVoidMethod (Handle, id_onError_Ljava_lang_Throwable_, __args);
				}

				static Delegate cb_searchPreEcecute;
#pragma warning disable 0169
				static Delegate GetSearchPreEcecuteHandler ()
				{
						if (cb_searchPreEcecute == null)
								cb_searchPreEcecute = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SearchPreEcecute);
						return cb_searchPreEcecute;
				}

				/// <summary>
				/// No-argument callback: it resolves the managed target and calls SearchPreEcecute,
				/// keeping the misspelt name to match the Java method.
				/// </summary>
				static void n_SearchPreEcecute (IntPtr jnienv, IntPtr native__this)
				{
						global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail.IStampDetailSearchMapViewOutput __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail.IStampDetailSearchMapViewOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
						__this.SearchPreEcecute ();
				}
#pragma warning restore 0169

				IntPtr id_searchPreEcecute;
				/// <summary>
				/// Looks up the method ID on the first call only, then calls it with no argument
				/// buffer, as the ()V signature requires.
				/// </summary>
				public void SearchPreEcecute ()
				{
						if (id_searchPreEcecute == IntPtr.Zero)
								id_searchPreEcecute = JNIEnv.GetMethodID (class_ref, "searchPreEcecute", "()V");
						JNIEnv.CallVoidMethod (Handle, id_searchPreEcecute);
				}

				static Delegate cb_searchResult_ZLjava_lang_String_;
#pragma warning disable 0169
				static Delegate GetSearchResult_ZLjava_lang_String_Handler ()
				{
						if (cb_searchResult_ZLjava_lang_String_ == null)
								cb_searchResult_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_SearchResult_ZLjava_lang_String_);
						return cb_searchResult_ZLjava_lang_String_;
				}

				/// <summary>
				/// JNIEnv.GetString copies the Java string into a managed string, which may be
				/// null, while leaving the JNI reference with the caller.
				/// </summary>
				static void n_SearchResult_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
				{
						global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail.IStampDetailSearchMapViewOutput __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail.IStampDetailSearchMapViewOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
						string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
						__this.SearchResult (p0, p1);
				}
#pragma warning restore 0169

				IntPtr id_searchResult_ZLjava_lang_String_;
				/// <summary>
				/// Signature (ZLjava/lang/String;)V: slot 0 is the boolean p0 and slot 1 is a Java
				/// string created from p1.
				/// </summary>
				public unsafe void SearchResult (bool p0, string? p1)
				{
						if (id_searchResult_ZLjava_lang_String_ == IntPtr.Zero)
								id_searchResult_ZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "searchResult", "(ZLjava/lang/String;)V");
						// NewString creates a fresh local reference that this method owns, so it
						// is deleted after the call.
						IntPtr native_p1 = JNIEnv.NewString (p1);
						JValue* __args = stackalloc JValue [2];
						__args [0] = new JValue (p0);
						__args [1] = new JValue (native_p1);
						JNIEnv.CallVoidMethod (Handle, id_searchResult_ZLjava_lang_String_, __args);
					  // Frees the local string reference once Java has returned, so repeated calls
					  // do not accumulate local references in the current frame.
					  JNIEnv.DeleteLocalRef (native_p1);
				}

				static Delegate cb_setLocatorSuggestionResults_Ljava_util_List_;
#pragma warning disable 0169
				static Delegate GetSetLocatorSuggestionResults_Ljava_util_List_Handler ()
				{
						if (cb_setLocatorSuggestionResults_Ljava_util_List_ == null)
								cb_setLocatorSuggestionResults_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLocatorSuggestionResults_Ljava_util_List_);
						return cb_setLocatorSuggestionResults_Ljava_util_List_;
				}

				/// <summary>
				/// JavaList.FromJniHandle wraps the incoming java.util.List as a managed IList
				/// without taking ownership of the handle.
				/// </summary>
				static void n_SetLocatorSuggestionResults_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
				{
						global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail.IStampDetailSearchMapViewOutput __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail.IStampDetailSearchMapViewOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
						global::System.Collections.IList? p0 = global::Android.Runtime.JavaList.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
						__this.SetLocatorSuggestionResults (p0);
				}
#pragma warning restore 0169

				IntPtr id_setLocatorSuggestionResults_Ljava_util_List_;
				/// <summary>
				/// Signature (Ljava/util/List;)V takes one list and returns void.
				/// </summary>
				public unsafe void SetLocatorSuggestionResults (global::System.Collections.IList? p0)
				{
						if (id_setLocatorSuggestionResults_Ljava_util_List_ == IntPtr.Zero)
								id_setLocatorSuggestionResults_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setLocatorSuggestionResults", "(Ljava/util/List;)V");
						// ToLocalJniHandle yields a local reference to a Java list representing
						// p0, which must be freed after the call.
						IntPtr native_p0 = global::Android.Runtime.JavaList.ToLocalJniHandle (p0);
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_p0);
						JNIEnv.CallVoidMethod (Handle, id_setLocatorSuggestionResults_Ljava_util_List_, __args);
					  // Releases the list's local reference after Java has returned.
					  JNIEnv.DeleteLocalRef (native_p0);
				}

				/// <summary>
				/// Member table linking the Java interface path to this invoker type; the static
				/// class handle and ThresholdType read from it.
				/// </summary>
				static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/gravitymaster/presentation/presenter/stampdetail/StampDetailSearchMapViewOutput", typeof (IStampDetailSearchMapViewOutputInvoker));

		}
}
