/*
 * Declares managed counterparts of Java types nested in one Java class, so managed code can call
 * into Java and Java can call back into managed implementations. A nested class wraps a Java
 * object and calls its boolean canEqual method through JNI. The interfaces are single-method
 * callbacks, plus one group interface whose four getters hand out the memo, tide-app-date, tide
 * and watch-status observers from one object. Each interface is registered under its Java name
 * with a $ separator and names an invoker type. Java objects passed to managed code are wrapped by
 * that invoker, and Java calls reach managed implementations through the handler named on each
 * method.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Content;
using Android.OS;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Com.Dordario.Gshockplus2.Ext.Fish.Xamarin {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor']"
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor", DoNotGenerateAcw=true)]
	public partial class WatchIFReceptor : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor.TopFishPoint']"
		[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$TopFishPoint", DoNotGenerateAcw=true)]
		public partial class TopFishPoint : global::Java.Lang.Object {

			/// <summary>
			/// TopFishPoint has its own member table, keyed by the nested Java name with a $
			/// separator, and CanEqual looks its method up here rather than in the outer class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$TopFishPoint", typeof (TopFishPoint));

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/class[@name='WatchIFReceptor.TopFishPoint']/method[@name='canEqual' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("canEqual", "(Ljava/lang/Object;)Z", "GetCanEqual_Ljava_lang_Object_Handler")]
			public virtual unsafe bool CanEqual (global::Java.Lang.Object p0)
			{
				// The try/finally is there only so the argument's peer stays alive until after the
				// JNI call, even if that call throws.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null argument is sent as a null Java reference, and the Java side decides
					// the result for it.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// The key must match the Java name and the signature from Object to boolean
					// exactly, or the lookup fails.
					bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("canEqual.(Ljava/lang/Object;)Z", this, __args);
					return __ret;
				} finally {
					// Keeps the argument's managed peer and its handle from being collected while
					// Java may still be reading it.
					GC.KeepAlive (p0);
				}
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/interface[@name='WatchIFReceptor.EXTFishMemoObserver']"
		[Register ("com/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$EXTFishMemoObserver", "", "Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor/IEXTFishMemoObserverInvoker")]
		public interface IEXTFishMemoObserver : IJavaObject, IDisposable, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/interface[@name='WatchIFReceptor.EXTFishMemoObserver']/method[@name='onFishMemoResult' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("onFishMemoResult", "(Z)V", "GetOnFishMemoResult_ZHandler:Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor/IEXTFishMemoObserverInvoker, BindingLibrary.Droid.MelbeVan")]
			void OnFishMemoResult (bool p0);

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/interface[@name='WatchIFReceptor.EXTFishObserverGroup']"
		[Register ("com/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$EXTFishObserverGroup", "", "Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor/IEXTFishObserverGroupInvoker")]
		public interface IEXTFishObserverGroup : IJavaObject, IDisposable, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/interface[@name='WatchIFReceptor.EXTFishObserverGroup']/method[@name='getMemoObserver' and count(parameter)=0]"
			Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.IEXTFishMemoObserver MemoObserver {
				// The third argument names a handler and a type in assembly
				// BindingLibrary.Droid.MelbeVan that serve Java calls into a managed
				// implementation. Renaming that type or the assembly breaks the lookup. The JNI
				// return type must match the type the Java getter declares.
				[Register ("getMemoObserver", "()Lcom/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$EXTFishMemoObserver;", "GetGetMemoObserverHandler:Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor/IEXTFishObserverGroupInvoker, BindingLibrary.Droid.MelbeVan")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/interface[@name='WatchIFReceptor.EXTFishObserverGroup']/method[@name='getTideAppDateObserver' and count(parameter)=0]"
			Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.IEXTFishTideAppDateObserver TideAppDateObserver {
				// The returned observer's GetTideAppDate takes two doubles, which cross JNI as D
				// values. The return signature names the nested Java interface with a $ and must
				// match that interface's own registered name.
				[Register ("getTideAppDateObserver", "()Lcom/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$EXTFishTideAppDateObserver;", "GetGetTideAppDateObserverHandler:Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor/IEXTFishObserverGroupInvoker, BindingLibrary.Droid.MelbeVan")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/interface[@name='WatchIFReceptor.EXTFishObserverGroup']/method[@name='getTideObserver' and count(parameter)=0]"
			Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.IEXTFishTideObserver TideObserver {
				// Returns the observer whose one method receives a TideData object. The same $
				// naming applies to both that parameter's signature and this return type.
				[Register ("getTideObserver", "()Lcom/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$EXTFishTideObserver;", "GetGetTideObserverHandler:Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor/IEXTFishObserverGroupInvoker, BindingLibrary.Droid.MelbeVan")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/interface[@name='WatchIFReceptor.EXTFishObserverGroup']/method[@name='getWatchStatusObserver' and count(parameter)=0]"
			Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.IEXTFishWatchStatusObserver WatchStatusObserver {
				// Returns the observer whose one method receives a string. This getter and the
				// other three point at the same group invoker type, so a change to that type's
				// name affects all four registrations together.
				[Register ("getWatchStatusObserver", "()Lcom/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$EXTFishWatchStatusObserver;", "GetGetWatchStatusObserverHandler:Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor/IEXTFishObserverGroupInvoker, BindingLibrary.Droid.MelbeVan")]
				get;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/interface[@name='WatchIFReceptor.EXTFishTideAppDateObserver']"
		[Register ("com/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$EXTFishTideAppDateObserver", "", "Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor/IEXTFishTideAppDateObserverInvoker")]
		public interface IEXTFishTideAppDateObserver : IJavaObject, IDisposable, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/interface[@name='WatchIFReceptor.EXTFishTideAppDateObserver']/method[@name='getTideAppDate' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
			[Register ("getTideAppDate", "(DD)V", "GetGetTideAppDate_DDHandler:Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor/IEXTFishTideAppDateObserverInvoker, BindingLibrary.Droid.MelbeVan")]
			void GetTideAppDate (double p0, double p1);

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/interface[@name='WatchIFReceptor.EXTFishTideObserver']"
		[Register ("com/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$EXTFishTideObserver", "", "Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor/IEXTFishTideObserverInvoker")]
		public interface IEXTFishTideObserver : IJavaObject, IDisposable, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/interface[@name='WatchIFReceptor.EXTFishTideObserver']/method[@name='sendTideData' and count(parameter)=1 and parameter[1][@type='com.dordario.gshockplus2.ext.fish.xamarin.WatchIFReceptor.TideData']]"
			[Register ("sendTideData", "(Lcom/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$TideData;)V", "GetSendTideData_Lcom_dordario_gshockplus2_ext_fish_xamarin_WatchIFReceptor_TideData_Handler:Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor/IEXTFishTideObserverInvoker, BindingLibrary.Droid.MelbeVan")]
			void SendTideData (Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor.TideData p0);

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/interface[@name='WatchIFReceptor.EXTFishWatchStatusObserver']"
		[Register ("com/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$EXTFishWatchStatusObserver", "", "Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor/IEXTFishWatchStatusObserverInvoker")]
		public interface IEXTFishWatchStatusObserver : IJavaObject, IDisposable, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/interface[@name='WatchIFReceptor.EXTFishWatchStatusObserver']/method[@name='getWatchStatus' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("getWatchStatus", "(Ljava/lang/String;)V", "GetGetWatchStatus_Ljava_lang_String_Handler:Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor/IEXTFishWatchStatusObserverInvoker, BindingLibrary.Droid.MelbeVan")]
			void GetWatchStatus (string p0);

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/interface[@name='WatchIFReceptor.EXTMudMasterWatchIFObserver']"
		[Register ("com/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$EXTMudMasterWatchIFObserver", "", "Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor/IEXTMudMasterWatchIFObserverInvoker")]
		public interface IEXTMudMasterWatchIFObserver : IJavaObject, IDisposable, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/interface[@name='WatchIFReceptor.EXTMudMasterWatchIFObserver']/method[@name='shouldSendAnalyticsWithScreenName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("shouldSendAnalyticsWithScreenName", "(Ljava/lang/String;)V", "GetShouldSendAnalyticsWithScreenName_Ljava_lang_String_Handler:Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor/IEXTMudMasterWatchIFObserverInvoker, BindingLibrary.Droid.MelbeVan")]
			void ShouldSendAnalyticsWithScreenName (string p0);

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/interface[@name='WatchIFReceptor.FishTideAppDateCallback']"
		[Register ("com/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$FishTideAppDateCallback", "", "Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor/IFishTideAppDateCallbackInvoker")]
		public interface IFishTideAppDateCallback : IJavaObject, IDisposable, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/interface[@name='WatchIFReceptor.FishTideAppDateCallback']/method[@name='onTideAppDateResults' and count(parameter)=7 and parameter[1][@type='java.util.Date'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean'] and parameter[6][@type='java.util.Date'] and parameter[7][@type='java.util.Date']]"
			[Register ("onTideAppDateResults", "(Ljava/util/Date;IIIZLjava/util/Date;Ljava/util/Date;)V", "GetOnTideAppDateResults_Ljava_util_Date_IIIZLjava_util_Date_Ljava_util_Date_Handler:Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor/IFishTideAppDateCallbackInvoker, BindingLibrary.Droid.MelbeVan")]
			void OnTideAppDateResults (Java.Util.Date p0, int p1, int p2, int p3, bool p4, Java.Util.Date p5, Java.Util.Date p6);

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/interface[@name='WatchIFReceptor.IsDisplayedOutput']"
		[Register ("com/dordario/gshockplus2/ext/fish/xamarin/WatchIFReceptor$IsDisplayedOutput", "", "Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor/IIsDisplayedOutputInvoker")]
		public interface IIsDisplayedOutput : IJavaObject, IDisposable, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.xamarin']/interface[@name='WatchIFReceptor.IsDisplayedOutput']/method[@name='setIsDisplayed' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setIsDisplayed", "(Z)V", "GetSetIsDisplayed_ZHandler:Com.Dordario.Gshockplus2.Ext.Fish.Xamarin.WatchIFReceptor/IIsDisplayedOutputInvoker, BindingLibrary.Droid.MelbeVan")]
			void SetIsDisplayed (bool p0);

		}

	}
}
