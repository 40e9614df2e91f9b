/*
 * Makes Java types usable from managed code through Xamarin.Android JNI bindings. Each callback
 * interface nested in WatchIFReceptor is mapped by its Register attribute to a Java interface and
 * to an Invoker class that carries calls across JNI. The observer-group interface hands out one
 * observer of each kind through getters, so code that holds the group can reach every callback
 * from it. ImageLineChartRenderer and MDGA share one pattern: a static JniPeerMembers built from
 * the JNI class name, through which every field access, static call and constructor is looked up
 * by name and signature at run time, so a string that does not match the Java side only fails when
 * that member is looked up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin
{
    public partial class WatchIFReceptor : Java.Lang.Object {

        /// <summary>
        /// The first argument is the JNI name of the nested Java interface, written with '$'. The
        /// third names the Invoker type that wraps a Java object implementing it, so an observer
        /// created in Java can be used through this managed interface.
        /// </summary>
        [Register ("com/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$EXTMudMasterLocationIndicatorGuideObserver", "", "Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor/IEXTMudMasterLocationIndicatorGuideObserverInvoker")]
        public interface IEXTMudMasterLocationIndicatorGuideObserver : IJavaObject, IDisposable, IJavaPeerable {
            /// <summary>
            /// The descriptor "(Ljava/lang/String;Z)V" means a String and a boolean in, void out.
            /// The handler part names the static method, and the assembly after the comma that
            /// holds it, which supplies the delegate used when Java calls a managed implementation.
            /// </summary>
            [Register ("shouldShowLocationIndicatorGuide", "(Ljava/lang/String;Z)V", "GetShouldShowLocationIndicatorGuide_Ljava_lang_String_ZHandler:Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor/IEXTMudMasterLocationIndicatorGuideObserverInvoker, BindingLibrary.Droid.MelbeVan")]
            void ShouldShowLocationIndicatorGuide (string p0, bool p1);
        }

        /// <summary>
        /// This interface only groups observers. It has no methods of its own, and every member is
        /// a read-only property backed by a Java getter.
        /// </summary>
        [Register ("com/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$EXTMudMasterObserverGroup", "", "Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor/IEXTMudMasterObserverGroupInvoker")]
        public interface IEXTMudMasterObserverGroup : IJavaObject, IDisposable, IJavaPeerable {
            /// <summary>
            /// The Register attribute sits on the get accessor because the Java side has a getter
            /// method and no field. Its descriptor "()L...;" takes no arguments and returns the
            /// nested observer type.
            /// </summary>
            WatchIFReceptor.IEXTMudMasterClearLocationPointObserver ClearLocationPointObserver {
                [Register ("getClearLocationPointObserver", "()Lcom/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$EXTMudMasterClearLocationPointObserver;", "GetGetClearLocationPointObserverHandler:Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor/IEXTMudMasterObserverGroupInvoker, BindingLibrary.Droid.MelbeVan")]
                get;
            }

            WatchIFReceptor.IEXTMudMasterLocationIndicatorGuideObserver LocationIndicatorGuideObserver {
                [Register ("getLocationIndicatorGuideObserver", "()Lcom/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$EXTMudMasterLocationIndicatorGuideObserver;", "GetGetLocationIndicatorGuideObserverHandler:Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor/IEXTMudMasterObserverGroupInvoker, BindingLibrary.Droid.MelbeVan")]
                get;
            }

            WatchIFReceptor.IEXTMudMasterProfileSettingObserver ProfileSettingObserver {
                [Register ("getProfileSettingObserver", "()Lcom/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$EXTMudMasterProfileSettingObserver;", "GetGetProfileSettingObserverHandler:Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor/IEXTMudMasterObserverGroupInvoker, BindingLibrary.Droid.MelbeVan")]
                get;
            }

            WatchIFReceptor.IEXTMudMasterUnitSettingObserver UnitSettingObserver {
                [Register ("getUnitSettingObserver", "()Lcom/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$EXTMudMasterUnitSettingObserver;", "GetGetUnitSettingObserverHandler:Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor/IEXTMudMasterObserverGroupInvoker, BindingLibrary.Droid.MelbeVan")]
                get;
            }

            WatchIFReceptor.IEXTMudMasterUpdateWatchStatusObserver UpdateWatchStatusObserver {
                [Register ("getUpdateWatchStatusObserver", "()Lcom/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$EXTMudMasterUpdateWatchStatusObserver;", "GetGetUpdateWatchStatusObserverHandler:Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor/IEXTMudMasterObserverGroupInvoker, BindingLibrary.Droid.MelbeVan")]
                get;
            }

            WatchIFReceptor.IEXTMudMasterWatchConnectionObserver WatchConnectionObserver {
                [Register ("getWatchConnectionObserver", "()Lcom/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$EXTMudMasterWatchConnectionObserver;", "GetGetWatchConnectionObserverHandler:Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor/IEXTMudMasterObserverGroupInvoker, BindingLibrary.Droid.MelbeVan")]
                get;
            }

            WatchIFReceptor.IEXTMudMasterWatchIFObserver WatchIFObserver {
                [Register ("getWatchIFObserver", "()Lcom/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$EXTMudMasterWatchIFObserver;", "GetGetWatchIFObserverHandler:Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor/IEXTMudMasterObserverGroupInvoker, BindingLibrary.Droid.MelbeVan")]
                get;
            }
        }

        /// <summary>
        /// Callback that takes one of the nested ProfileSetting objects and a string.
        /// </summary>
        [Register ("com/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$EXTMudMasterProfileSettingObserver", "", "Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor/IEXTMudMasterProfileSettingObserverInvoker")]
        public interface IEXTMudMasterProfileSettingObserver : IJavaObject, IDisposable, IJavaPeerable {
            /// <summary>
            /// The first parameter's descriptor names the nested Java class
            /// WatchIFReceptor$ProfileSetting, so the managed argument has to be that bound type.
            /// </summary>
            [Register ("shouldSendProfileSettingToWatch", "(Lcom/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$ProfileSetting;Ljava/lang/String;)V", "GetShouldSendProfileSettingToWatch_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_ProfileSetting_Ljava_lang_String_Handler:Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor/IEXTMudMasterProfileSettingObserverInvoker, BindingLibrary.Droid.MelbeVan")]
            void ShouldSendProfileSettingToWatch (WatchIFReceptor.ProfileSetting p0, string p1);
        }

        [Register ("com/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$EXTMudMasterStepTrackerTopObserver", "", "Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor/IEXTMudMasterStepTrackerTopObserverInvoker")]
        public interface IEXTMudMasterStepTrackerTopObserver : IJavaObject, IDisposable, IJavaPeerable {
            /// <summary>
            /// The descriptor ends in J, which is a Java long and maps to the 64-bit C# long. Java
            /// generics are erased, so the descriptor only says java/util/List, while the managed
            /// signature declares the element type as StepTrackerWeekData.
            /// </summary>
            [Register ("didFindStepTrackerLog", "(Lcom/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$StepTrackerDailyData;Ljava/util/List;Ljava/lang/String;J)V", "GetDidFindStepTrackerLog_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_StepTrackerDailyData_Ljava_util_List_Ljava_lang_String_JHandler:Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor/IEXTMudMasterStepTrackerTopObserverInvoker, BindingLibrary.Droid.MelbeVan")]
            void DidFindStepTrackerLog (WatchIFReceptor.StepTrackerDailyData p0, IList<WatchIFReceptor.StepTrackerWeekData> p1, string p2, long p3);
        }

        [Register ("com/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$EXTMudMasterUnitSettingObserver", "", "Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor/IEXTMudMasterUnitSettingObserverInvoker")]
        public interface IEXTMudMasterUnitSettingObserver : IJavaObject, IDisposable, IJavaPeerable {
            /// <summary>
            /// Same shape as the profile callback, but the first argument is a UnitSetting.
            /// </summary>
            [Register ("shouldSendUnitSettingToWatch", "(Lcom/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$UnitSetting;Ljava/lang/String;)V", "GetShouldSendUnitSettingToWatch_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_UnitSetting_Ljava_lang_String_Handler:Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor/IEXTMudMasterUnitSettingObserverInvoker, BindingLibrary.Droid.MelbeVan")]
            void ShouldSendUnitSettingToWatch (WatchIFReceptor.UnitSetting p0, string p1);
        }

        [Register ("com/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$EXTMudMasterUpdateWatchStatusObserver", "", "Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor/IEXTMudMasterUpdateWatchStatusObserverInvoker")]
        public interface IEXTMudMasterUpdateWatchStatusObserver : IJavaObject, IDisposable, IJavaPeerable {
            /// <summary>
            /// Takes a single String and returns void, as "(Ljava/lang/String;)V" states.
            /// </summary>
            [Register ("shouldUpdateWatchStatusInLibrary", "(Ljava/lang/String;)V", "GetShouldUpdateWatchStatusInLibrary_Ljava_lang_String_Handler:Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor/IEXTMudMasterUpdateWatchStatusObserverInvoker, BindingLibrary.Droid.MelbeVan")]
            void ShouldUpdateWatchStatusInLibrary (string p0);
        }

        [Register ("com/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$EXTMudMasterWatchConnectionObserver", "", "Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor/IEXTMudMasterWatchConnectionObserverInvoker")]
        public interface IEXTMudMasterWatchConnectionObserver : IJavaObject, IDisposable, IJavaPeerable {
            /// <summary>
            /// "()V" takes no arguments, so the call carries no data and only signals the
            /// implementer.
            /// </summary>
            [Register ("shouldKeepConnectionToWatch", "()V", "GetShouldKeepConnectionToWatchHandler:Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor/IEXTMudMasterWatchConnectionObserverInvoker, BindingLibrary.Droid.MelbeVan")]
            void ShouldKeepConnectionToWatch ();
        }

        [Register ("com/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$EXTMudMasterWatchCountObserver", "", "Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor/IEXTMudMasterWatchCountObserverInvoker")]
        public interface IEXTMudMasterWatchCountObserver : IJavaObject, IDisposable, IJavaPeerable {
            /// <summary>
            /// Also "()V". Like the connection callback, it passes nothing across JNI.
            /// </summary>
            [Register ("shouldUpdateRegisteredWatchCountInLibrary", "()V", "GetShouldUpdateRegisteredWatchCountInLibraryHandler:Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor/IEXTMudMasterWatchCountObserverInvoker, BindingLibrary.Droid.MelbeVan")]
            void ShouldUpdateRegisteredWatchCountInLibrary ();
        }

        [Register ("com/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$EXTMudMasterWatchIFObserver", "", "Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor/IEXTMudMasterWatchIFObserverInvoker")]
        public interface IEXTMudMasterWatchIFObserver : IJavaObject, IDisposable, IJavaPeerable {
            /// <summary>
            /// The screen name arrives as a plain Java String converted to a managed string.
            /// </summary>
            [Register ("shouldSendAnalyticsWithScreenName", "(Ljava/lang/String;)V", "GetShouldSendAnalyticsWithScreenName_Ljava_lang_String_Handler:Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor/IEXTMudMasterWatchIFObserverInvoker, BindingLibrary.Droid.MelbeVan")]
            void ShouldSendAnalyticsWithScreenName (string p0);
        }

        // The nested Java type below is named by the members above; only its peer is bound.
        [Register ("com/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$EXTMudMasterClearLocationPointObserver", "", "Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor/IEXTMudMasterClearLocationPointObserverInvoker")]
        public interface IEXTMudMasterClearLocationPointObserver : IJavaObject, IDisposable, IJavaPeerable {
        }
    }
}

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Util
{
	/// <summary>
	/// DoNotGenerateAcw=true tells the build not to emit a Java wrapper class for this type. The
	/// Java class already exists, and this class only binds it. The base is the line chart renderer
	/// from the MPAndroidChart binding.
	/// </summary>
	[Register ("com/dordario/gshockplus2/ext/mudmaster/util/ImageLineChartRenderer", DoNotGenerateAcw=true)]
	public class ImageLineChartRenderer : Com.Github.Mikephil.Charting.Renderer.LineChartRenderer {
		/// <summary>
		/// Caches member lookups for the Java class. Each member below resolves its ID through this
		/// one instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/mudmaster/util/ImageLineChartRenderer", typeof (ImageLineChartRenderer));

		/// <summary>
		/// Binds the Java field mContext as a property. Each get or set crosses JNI, and nothing is
		/// cached on the managed side.
		/// </summary>
		[Register ("mContext")]
		protected Android.Content.Context MContext {
			get {
				const string __id = "mContext.Landroid/content/Context;";
				// GetObjectValue returns a fresh local reference to the field's current value.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands that local reference to GetObject, which takes ownership
				// of it. The caller must not delete it again.
				return Java.Lang.Object.GetObject<Android.Content.Context> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mContext.Landroid/content/Context;";
				// ToLocalJniHandle makes a new local reference for the value being stored.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Raw JNI class handle for this Java class, for internal code that needs the jclass
		/// directly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor. It wraps an existing Java object, and transfer says whether to
		/// take over the given reference. Managed code cannot create a new renderer through this
		/// type.
		/// </summary>
		protected ImageLineChartRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("setTransitPointImage", "(I)Ljava/lang/String;", "")]
		public static unsafe string SetTransitPointImage (int p0)
		{
			const string __id = "setTransitPointImage.(I)Ljava/lang/String;";
			// One JNI argument slot on the stack, holding p0 as a Java int.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The Java String comes back as a local reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// GetString copies the text into a managed string. TransferLocalRef lets it release
			// the local reference afterwards.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Binds an existing Java class of string constants. As with the renderer, no Java wrapper is
	/// emitted.
	/// </summary>
	[Register ("com/dordario/gshockplus2/ext/mudmaster/util/MDGA", DoNotGenerateAcw=true)]
	public class MDGA : Java.Lang.Object {
		/// <summary>
		/// Each Register names the Java static final field. C# const values are copied into calling
		/// code when it is compiled, so a changed value here reaches callers only after they are
		/// recompiled.
		/// </summary>
		[Register ("GA_MSG001")]
		public const string GaMsg001 = "MMWStepTrackerCalendar";
		[Register ("GA_MSG002")]
		public const string GaMsg002 = "MMWStepTrackerDetail";
		[Register ("GA_MSG003")]
		public const string GaMsg003 = "MMWActivityList";
		[Register ("GA_MSG004")]
		public const string GaMsg004 = "MMWActivityDelete";
		[Register ("GA_MSG005")]
		public const string GaMsg005 = "MMWActivityDetail";
		[Register ("GA_MSG006")]
		public const string GaMsg006 = "MMWActivityChangeTitle";
		[Register ("GA_MSG007")]
		public const string GaMsg007 = "MMWActivityMapAll";
		[Register ("GA_MSG008")]
		public const string GaMsg008 = "MMWActivityDeletePicture";
		[Register ("GA_MSG009")]
		public const string GaMsg009 = "MMWActivityMorePicture";
		[Register ("GA_MSG010")]
		public const string GaMsg010 = "MMWActivityAlbum";
		[Register ("GA_MSG011")]
		public const string GaMsg011 = "MMWActivityOutputGPX";
		[Register ("GA_MSG012")]
		public const string GaMsg012 = "MMWPointList";
		[Register ("GA_MSG013")]
		public const string GaMsg013 = "MMWPointDelete";
		[Register ("GA_MSG014")]
		public const string GaMsg014 = "MMWPointDetail";
		[Register ("GA_MSG015")]
		public const string GaMsg015 = "MMWPointChangeTitle";
		[Register ("GA_MSG016")]
		public const string GaMsg016 = "MMWPointChangeMemo";
		[Register ("GA_MSG017")]
		public const string GaMsg017 = "MMWPointChangeAltitude";
		[Register ("GA_MSG018")]
		public const string GaMsg018 = "MMWLocationPointDetail";
		[Register ("GA_MSG019")]
		public const string GaMsg019 = "MMWLocationPointClear";
		[Register ("GA_MSG020")]
		public const string GaMsg020 = "MMWLocationIndicatorGuide";
		[Register ("GA_MSG021")]
		public const string GaMsg021 = "MMWUnitSettings";
		[Register ("GA_MSG022")]
		public const string GaMsg022 = "MMWUnitSettingsConnectInfoDialog";
		[Register ("GA_MSG023")]
		public const string GaMsg023 = "MMWProfileSettings";
		[Register ("GA_MSG024")]
		public const string GaMsg024 = "MMWProfileSettingsConnectInfoDialog";
		/// <summary>
		/// Last of the 25 constants. Each value begins with "MMW".
		/// </summary>
		[Register ("GA_MSG025")]
		public const string GaMsg025 = "MMWWalkThrough";

		/// <summary>
		/// Member cache for the MDGA Java class, used by the constructor and overrides below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/mudmaster/util/MDGA", typeof (MDGA));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java MDGA instance. The runtime uses this when Java hands such an
		/// object to managed code.
		/// </summary>
		protected MDGA (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Maps to the Java no-argument constructor "()V".
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe MDGA () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// If a handle is already set, the Java object exists and is being activated from Java.
			// Returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;
			// StartCreateInstance receives GetType(), so a managed subclass can get its own Java
			// class instead of plain MDGA.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle must be set before FinishCreateInstance, which runs the Java constructor
			// on the object that now belongs to this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
