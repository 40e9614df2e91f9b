/*
 * Exposes a Java class's country-code string constants to C#, bound through Android runtime
 * registration to the same Java class name. Because they are const, the values "CN", "KR", "TW",
 * "OTH" and "99" are inlined at compile time, so comparing against them needs no call into Java.
 * The second type is a deprecated alias bound to the same Java class, and its Obsolete attribute
 * with error set to true makes any reference to it a compile error.
 */
namespace Com.Dordario.Gshockplus2.Ext.Common.Xamarin
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.common.xamarin']/class[@name='EXTRequestCountryCodeObserver']"
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/common/xamarin/EXTRequestCountryCodeObserver", DoNotGenerateAcw=true)]
	public abstract class EXTRequestCountryCodeObserver : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.common.xamarin']/class[@name='EXTRequestCountryCodeObserver']/field[@name='CODE_CN']"
		[global::Android.Runtime.Register ("CODE_CN")]
		public const string CodeCn = (string) "CN";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.common.xamarin']/class[@name='EXTRequestCountryCodeObserver']/field[@name='CODE_KR']"
		[global::Android.Runtime.Register ("CODE_KR")]
		public const string CodeKr = (string) "KR";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.common.xamarin']/class[@name='EXTRequestCountryCodeObserver']/field[@name='CODE_OTHER']"
		[global::Android.Runtime.Register ("CODE_OTHER")]
		public const string CodeOther = (string) "OTH";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.common.xamarin']/class[@name='EXTRequestCountryCodeObserver']/field[@name='CODE_TW']"
		[global::Android.Runtime.Register ("CODE_TW")]
		public const string CodeTw = (string) "TW";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.common.xamarin']/class[@name='EXTRequestCountryCodeObserver']/field[@name='CODE_UNKNOWN']"
		[global::Android.Runtime.Register ("CODE_UNKNOWN")]
		public const string CodeUnknown = (string) "99";

		/// <summary>
		/// Being internal, and on an abstract class, this constructor stops code outside this
		/// assembly from subclassing the type, so it serves only as a holder for the constants.
		/// </summary>
		internal EXTRequestCountryCodeObserver ()
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.common.xamarin']/class[@name='EXTRequestCountryCodeObserverConsts']"
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/common/xamarin/EXTRequestCountryCodeObserver", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'EXTRequestCountryCodeObserver' type. This type will be removed in a future release.", true)]
	public abstract class EXTRequestCountryCodeObserverConsts : global::Com.Dordario.Gshockplus2.Ext.Common.Xamarin.EXTRequestCountryCodeObserver
	{
		/// <summary>
		/// Being private, this constructor stops every subclass, so the alias can never be
		/// instantiated or extended.
		/// </summary>
		private EXTRequestCountryCodeObserverConsts ()
		{
		}
	}
}
