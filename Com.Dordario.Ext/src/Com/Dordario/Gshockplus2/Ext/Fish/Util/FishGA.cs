using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Fish.Util {
	/// <summary>
	/// <para>fishライブラリ</para>
	/// </summary>
	/// <java-name>com/dordario/gshockplus2/ext/fish/util/FishGA</java-name>
	[Register ("com/dordario/gshockplus2/ext/fish/util/FishGA", DoNotGenerateAcw=true)]
	public class FishGA : global::Java.Lang.Object {

		/// <summary>
		/// This class holds the screen names reported to usage analytics. There is one GA_MSG
		/// constant for each number from 001 to 050 with no gaps, listed out of numeric order, and
		/// every value starts with "FMW". Because they are C# constants, the compiler copies each
		/// string into every assembly that uses it. An edit here reaches callers only after they
		/// are rebuilt. Nothing reads these values from Java at runtime, so a change in the Java
		/// library's fields does not show up here. Match a screen by the Java field name in
		/// [Register]; for example, GA_MSG049 is carried by GaMsg049.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				// The `new` keyword hides the inherited class handle so lookups use FishGA's own
				// Java class.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The JNI name must match the Java class exactly, with slashes rather than dots; a
		/// mismatch fails only when the class is first needed.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/fish/util/FishGA", typeof (FishGA));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The constructor below reaches Java through these peer members.
			get { return _members; }
		}

		/// <summary>
		/// This tells Java.Lang.Object which Java class this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The runtime type is compared with this type to decide whether the object is a managed
		/// subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java instance that already exists. It is protected so
		/// subclasses can pass the reference through, and the transfer value says who releases that
		/// reference.
		/// </summary>
		protected FishGA (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG049']"
		[Register ("GA_MSG049")]
		public const string GaMsg049 = (string) "FMWTideDetail";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG015']"
		[Register ("GA_MSG015")]
		public const string GaMsg015 = (string) "FMWPointChangeMemo";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG030']"
		[Register ("GA_MSG030")]
		public const string GaMsg030 = (string) "FMWRouteCreateStopoverFirstDialog";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG043']"
		[Register ("GA_MSG043")]
		public const string GaMsg043 = (string) "FMWWatchConnection";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG048']"
		[Register ("GA_MSG048")]
		public const string GaMsg048 = (string) "FMWTideList";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG034']"
		[Register ("GA_MSG034")]
		public const string GaMsg034 = (string) "FMWRouteCreate3DMap";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG003']"
		[Register ("GA_MSG003")]
		public const string GaMsg003 = (string) "FMWActivityDetail";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG027']"
		[Register ("GA_MSG027")]
		public const string GaMsg027 = (string) "FMWRouteCreateSelectMypoint";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG042']"
		[Register ("GA_MSG042")]
		public const string GaMsg042 = (string) "FMWRouteCreateExternalFinish";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG001']"
		[Register ("GA_MSG001")]
		public const string GaMsg001 = (string) "FMWActivityList";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG050']"
		[Register ("GA_MSG050")]
		public const string GaMsg050 = (string) "FMWWalkThrough";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG011']"
		[Register ("GA_MSG011")]
		public const string GaMsg011 = (string) "FMWPointList";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG033']"
		[Register ("GA_MSG033")]
		public const string GaMsg033 = (string) "FMWRouteCreateWatchTransfer";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG020']"
		[Register ("GA_MSG020")]
		public const string GaMsg020 = (string) "FMWRouteDetail";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG012']"
		[Register ("GA_MSG012")]
		public const string GaMsg012 = (string) "FMWPointDelete";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG009']"
		[Register ("GA_MSG009")]
		public const string GaMsg009 = (string) "FMWActivity3DMap";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG041']"
		[Register ("GA_MSG041")]
		public const string GaMsg041 = (string) "FMWRouteCreateExternalStopover";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG022']"
		[Register ("GA_MSG022")]
		public const string GaMsg022 = (string) "FMWRouteDetailMapAll";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG004']"
		[Register ("GA_MSG004")]
		public const string GaMsg004 = (string) "FMWActivitySelectThumbnail";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG008']"
		[Register ("GA_MSG008")]
		public const string GaMsg008 = (string) "FMWActivityMapAll";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG031']"
		[Register ("GA_MSG031")]
		public const string GaMsg031 = (string) "FMWRouteCreateStopover";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG046']"
		[Register ("GA_MSG046")]
		public const string GaMsg046 = (string) "FMWBackUpDataExport";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG045']"
		[Register ("GA_MSG045")]
		public const string GaMsg045 = (string) "FMWBackUp";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG023']"
		[Register ("GA_MSG023")]
		public const string GaMsg023 = (string) "FMWRouteDetail3DMap";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG005']"
		[Register ("GA_MSG005")]
		public const string GaMsg005 = (string) "FMWActivityChangeTitle";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG038']"
		[Register ("GA_MSG038")]
		public const string GaMsg038 = (string) "FMWRouteCreateActivityFinish";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG002']"
		[Register ("GA_MSG002")]
		public const string GaMsg002 = (string) "FMWActivityDelete";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG040']"
		[Register ("GA_MSG040")]
		public const string GaMsg040 = (string) "FMWRouteCreateExternal";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG037']"
		[Register ("GA_MSG037")]
		public const string GaMsg037 = (string) "FMWRouteCreateActivityStopover";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG035']"
		[Register ("GA_MSG035")]
		public const string GaMsg035 = (string) "FMWRouteCreateActivityDataSelect";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG019']"
		[Register ("GA_MSG019")]
		public const string GaMsg019 = (string) "FMWRouteList";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG024']"
		[Register ("GA_MSG024")]
		public const string GaMsg024 = (string) "FMWRouteDelete";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG028']"
		[Register ("GA_MSG028")]
		public const string GaMsg028 = (string) "FMWRouteCreateGoalPoint";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG006']"
		[Register ("GA_MSG006")]
		public const string GaMsg006 = (string) "FMWActivityMorePicture";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG016']"
		[Register ("GA_MSG016")]
		public const string GaMsg016 = (string) "FMWPointMapAll";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG007']"
		[Register ("GA_MSG007")]
		public const string GaMsg007 = (string) "FMWActivityDeletePicture";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG025']"
		[Register ("GA_MSG025")]
		public const string GaMsg025 = (string) "FMWRouteCreateFirstDialog";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG039']"
		[Register ("GA_MSG039")]
		public const string GaMsg039 = (string) "FMWRouteCreateExternalDataSelect";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG013']"
		[Register ("GA_MSG013")]
		public const string GaMsg013 = (string) "FMWPointDetail";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG010']"
		[Register ("GA_MSG010")]
		public const string GaMsg010 = (string) "FMWActivityAlbum";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG044']"
		[Register ("GA_MSG044")]
		public const string GaMsg044 = (string) "FMWWatchDataUptake";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG047']"
		[Register ("GA_MSG047")]
		public const string GaMsg047 = (string) "FMWRestorationData";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG029']"
		[Register ("GA_MSG029")]
		public const string GaMsg029 = (string) "FMWRouteCreateRouteDetail";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG026']"
		[Register ("GA_MSG026")]
		public const string GaMsg026 = (string) "FMWRouteCreateStartPoint";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG017']"
		[Register ("GA_MSG017")]
		public const string GaMsg017 = (string) "FMWRouteListFirstCoaching";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG021']"
		[Register ("GA_MSG021")]
		public const string GaMsg021 = (string) "FMWRouteDetailMapDownLoad";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG018']"
		[Register ("GA_MSG018")]
		public const string GaMsg018 = (string) "FMWRouteListSelectNewCreate";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG036']"
		[Register ("GA_MSG036")]
		public const string GaMsg036 = (string) "FMWRouteCreateActivity";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG032']"
		[Register ("GA_MSG032")]
		public const string GaMsg032 = (string) "FMWRouteCreateFinish";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/field[@name='GA_MSG014']"
		[Register ("GA_MSG014")]
		public const string GaMsg014 = (string) "FMWPointChangeTitle";
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishGA']/constructor[@name='FishGA' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FishGA () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with no handle. A handle that is already set means this object
			// is bound to a Java instance, and creating a second one would leave two Java objects
			// for one managed peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is used rather than typeof(FishGA), so a managed subclass gets an
				// instance of its own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle has to be set before the Java constructor runs. Otherwise a callback
				// into an overridden member during construction would find no managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// This runs the Java no-argument constructor on the object created above.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
