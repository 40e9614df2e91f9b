using Android.Runtime;

namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail
{
	/// <summary>
	/// SnsTwitterSessionOutput.
	/// </summary>
	[Register ("com/dordario/gshockplus2/ext/gravitymaster/presentation/presenter/stampdetail/SnsTwitterSessionOutput", "", "Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail.ISnsTwitterSessionOutputInvoker")]
	public interface ISnsTwitterSessionOutput : IJavaObject
	{
		/// <summary>
		/// Ises the twitter session.
		/// </summary>
		/// <param name='p0'>
		/// If set to <c>true</c> p0.
		/// </param>
		[Register ("isTwitterSession", "(Z)V", "GetIsTwitterSession_ZHandler:Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail.ISnsTwitterSessionOutputInvoker, BindingLibrary.Droid.MelbeVan")]
		void IsTwitterSession(bool p0);
	}
}
